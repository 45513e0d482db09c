/*
 * Maps URLs as controller/action/id, so / goes to HomeController.Index and /Home/GetDeviceType
 * goes to that action. Requests for .axd resources are ignored before mapping, so they reach their
 * own handlers.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace DeskTabMobile
{
    public class RouteConfig
    {
        public static void RegisterRoutes(RouteCollection routes)
        {
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");

            routes.MapRoute(
                name: "Default",
                url: "{controller}/{action}/{id}",
                defaults: new { controller = "Home", action = "Index", id = UrlParameter.Optional }
            );
        }
    }
}
