using System;
using System.Collections;
using System.Net;
using System.Web.Script.Serialization;
using Xunit;

namespace DeskTabMobile.Tests
{
    /// <summary>
    /// Runs against the site as ./site start serves it (SITE_URL, else http://127.0.0.1:8080/).
    /// </summary>
    public class SiteTests
    {
        private const string Desktop = "Mozilla/5.0 (X11; Linux x86_64) Chrome/120.0 Safari/537.36";
        private const string Phone = "Mozilla/5.0 (iPhone; CPU iPhone OS 17_0 like Mac OS X) Mobile/15E148 Safari/604.1";

        private static string Get(string path, string userAgent = Desktop)
        {
            using (var client = new WebClient())
            {
                client.Headers[HttpRequestHeader.UserAgent] = userAgent;
                // The path is appended as is, so SITE_URL must end with a slash.
                return client.DownloadString((Environment.GetEnvironmentVariable("SITE_URL") ?? "http://127.0.0.1:8080/") + path);
            }
        }

        private static dynamic GetJson(string path, string userAgent = Desktop)
        {
            // JSON arrays come back as object[] and objects as Dictionary<string, object>, with
            // small whole numbers as int. That is why callers use Length, string keys and int
            // compares.
            return new JavaScriptSerializer().DeserializeObject(Get(path, userAgent));
        }

        [Fact]
        public void PieGraphDataHasTheFiveSubjectSlices()
        {
            var slices = GetJson("Home/GetPieGraphData");
            Assert.Equal(5, slices.Length);
            Assert.Equal("Physics", slices[0]["Name"]);
            Assert.Equal(15, slices[0]["Value"]);
        }

        [Fact]
        public void CourseResultsHaveThreeScoreListsOverTenMonths()
        {
            var results = GetJson("Home/GetCourseResultsData");
            foreach (var list in new[] { "ICTScores", "MathsScores", "PhysicsScores", "Months" })
                Assert.Equal(10, ((ICollection)results[list]).Count);
            Assert.Equal("Dec", results["Months"][9]);
        }

        [Fact]
        public void StudentsOnCourseHasSeventeenRows()
        {
            var students = GetJson("Home/GetStudentsOnCourseData");
            Assert.Equal(17, students.Length);
            Assert.Equal("JC200300001", students[0]["StudentID"]);
        }

        /// <summary>
        /// An Android agent without "Mobile" counts as Tablet and one with it as Mobile; an iPad is
        /// Tablet.
        /// </summary>
        [Theory]
        [InlineData(Desktop, "Desktop")]
        [InlineData(Phone, "Mobile")]
        [InlineData("Mozilla/5.0 (iPad; CPU OS 17_0 like Mac OS X) Safari/604.1", "Tablet")]
        [InlineData("Mozilla/5.0 (Linux; Android 14; SM-X710) Chrome/120.0 Safari/537.36", "Tablet")]
        [InlineData("Mozilla/5.0 (Linux; Android 14; Pixel 8) Chrome/120.0 Mobile Safari/537.36", "Mobile")]
        public void DeviceTypeFollowsTheUserAgent(string userAgent, string device)
        {
            Assert.Equal(device, GetJson("Home/GetDeviceType", userAgent)["data"]);
        }

        /// <summary>
        /// The page comes from HomeController as the Unity resolver builds it, laid out with the
        /// bundles of the requesting device.
        /// </summary>
        [Theory]
        [InlineData(Desktop, "/Scripts/jquery.jqGrid.min.js", "/Content/jquery.jqGrid/ui.jqgrid.css", "jquery.mobile")]
        [InlineData(Phone, "/Scripts/FooTable-2/dist/footable.all.min.js", "/Content/jquery.mobile-1.4.0.min.css", "jqGrid")]
        public void DashboardPageHasTheDeviceBundlesAndContainers(string userAgent, string script, string style, string absent)
        {
            var page = Get("", userAgent);
            foreach (var part in new[] { "/Scripts/jquery-1.10.2.min.js", "/Scripts/jquery.jqplot.min.js", script, style, "id=\"pieChart\"", "id=\"barChart\"", "id=\"students\"" })
                Assert.Contains(part, page);
            // Only the head before "<body>" is checked, so the other device's bundle name may
            // still appear in the body. A page without a literal "<body>" makes IndexOf return -1
            // and Substring throw.
            Assert.DoesNotContain(absent, page.Substring(0, page.IndexOf("<body>")));
        }

        [Fact]
        public void MobileStyleImagesAreServed()
        {
            // There is no assertion: the test fails only if WebClient throws on an error status.
            Get("Content/images/ajax-loader.gif", Phone);
        }
    }
}
