/*
 * Serves the Index view and the JSON endpoints that page scripts call to fill charts and a student
 * grid and to learn the device type. Each data action builds fixed sample values in memory on
 * every call and returns them through Json with AllowGet, because by default MVC refuses JSON
 * responses to GET requests. With the default route, each action is reached at /Home/ActionName.
 */
using DeskTabMobile.EntFramework;
using DeskTabMobile.Models;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

namespace DeskTabMobile.Controllers
{
    public class HomeController : Controller
    {
        public ActionResult Index()
        {
            return View();
        }

        /// <summary>
        /// The five values add up to 100 (15+10+25+20+30), so each Value reads directly as a
        /// percentage slice of the pie.
        /// </summary>
        public JsonResult GetPieGraphData()
        {
            var pieChartDataList = new List<PieChartData>();
            pieChartDataList.Add(new PieChartData { Name = "Physics", Value = 15 });
            pieChartDataList.Add(new PieChartData { Name = "Maths", Value = 10 });
            pieChartDataList.Add(new PieChartData { Name = "English Lt", Value = 25 });
            pieChartDataList.Add(new PieChartData { Name = "ICT", Value = 20 });
            pieChartDataList.Add(new PieChartData { Name = "History", Value = 30 });

            return Json(pieChartDataList, JsonRequestBehavior.AllowGet);
        }
        public JsonResult GetCourseResultsData()
        {
           
            // Each of the three score lists holds ten integers that line up by index with the ten
            // Months labels; for example, the first label gets ICT 200, Maths 460 and Physics
            // -260. Negative scores are allowed and appear below the axis.
            var barChartData = new BarChartData
            {
                ICTScores = new List<int>() {200, 600, 700, 1000, 460, 820, 460, -210, 690, 820 },
                MathsScores = new List<int>() { 460, -210, 690, 820, 200, 600, 700, -210, 690, 820 },
                PhysicsScores = new List<int>() { -260, -440, 320, 200, 200, 600, 700, 1000, 460, 820 },
                    Months = new List<string>() { "Jan", "Feb", "Mar", "Apr", "May", "June", "Sept", "Oct", "Nov", "Dec"}
                };

            return Json(barChartData, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Returns 17 rows. Name, Course and Year repeat across several rows, so StudentID is the
        /// only field that tells the rows apart.
        /// </summary>
        public JsonResult GetStudentsOnCourseData()
        {
            var gridData = new List<GridData>();

            gridData.Add(new GridData { StudentID= "JC200300001", Name="Jessica Cohen", Course="Applied Arts and Sciences", Year=1});
            gridData.Add(new GridData { StudentID = "SF200800002", Name = "Shane Foster", Course = "Business Administration", Year = 2 });
            gridData.Add(new GridData { StudentID = "KK200800003", Name = "Kellan Kher", Course = "Social Sciences", Year = 4 });
            gridData.Add(new GridData { StudentID = "PS200100004", Name = "Patrick Shirazi", Course = "Education", Year = 1 });
            gridData.Add(new GridData { StudentID = "CB200400005", Name = "Constance Barry", Course = "Social Sciences", Year = 3 });
            gridData.Add(new GridData { StudentID = "DW200400006", Name = "Dustin Wallace", Course = "Philosophy", Year = 1 });
            gridData.Add(new GridData { StudentID = "JC200300011", Name="Jessica Cohen", Course="Applied Arts and Sciences", Year=1});
            gridData.Add(new GridData { StudentID = "SF200800012", Name = "Shane Foster", Course = "Business Administration", Year = 2 });
            gridData.Add(new GridData { StudentID = "KK200800013", Name = "Kellan Kher", Course = "Social Sciences", Year = 4 });
            gridData.Add(new GridData { StudentID = "PS200100014", Name = "Patrick Shirazi", Course = "Education", Year = 1 });
            gridData.Add(new GridData { StudentID = "DW200400016", Name = "Dustin Wallace", Course = "Philosophy", Year = 1 });
            gridData.Add(new GridData { StudentID = "JC200300101", Name="Jessica Cohen", Course="Applied Arts and Sciences", Year=1});
            gridData.Add(new GridData { StudentID = "SF200800102", Name = "Shane Foster", Course = "Business Administration", Year = 2 });
            gridData.Add(new GridData { StudentID = "KK200800103", Name = "Kellan Kher", Course = "Social Sciences", Year = 4 });
            gridData.Add(new GridData { StudentID = "PS200100104", Name = "Patrick Shirazi", Course = "Education", Year = 1 });
            gridData.Add(new GridData { StudentID = "CB200400105", Name = "Constance Barry", Course = "Social Sciences", Year = 3 });
            gridData.Add(new GridData { StudentID = "DW200400106", Name = "Dustin Wallace", Course = "Philosophy", Year = 1 });

            return Json(gridData, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// ToString throws a NullReferenceException if the "DeviceType" entry is missing or has
        /// been evicted from the cache. HttpRuntime.Cache is a single store for the whole
        /// application, so this returns the last value written to it.
        /// </summary>
        public ActionResult GetDeviceType()
        {
            // MvcApplication.Application_BeginRequest sets "DeviceType" in the application cache
            // from the request's browser before this runs.
            var deviceType = HttpRuntime.Cache["DeviceType"].ToString();
            // The client reads the device type from the data property of the returned object.
            return Json(new { data = deviceType }, JsonRequestBehavior.AllowGet);
        }
    }
}
