/*
 * Registers named script and style bundles with ASP.NET Web Optimization, so a view can reference
 * one virtual path such as ~/bundles/jquery and receive all the listed files, combined and
 * minified when optimization is on. Files are grouped by audience: shared jQuery, Modernizr,
 * Bootstrap and site styles first, then separate mobile, desktop and tablet sets built from jQuery
 * Mobile, jqPlot, jqGrid, FooTable and validation plugins. RegisterBundles has to have run before
 * a view renders any of these paths, because a path that was never added produces no files.
 */
using System.Web;
using System.Web.Optimization;

namespace DeskTabMobile
{
    /// <summary>
    /// Holds no state; every bundle goes into the collection passed to RegisterBundles.
    /// </summary>
    public class BundleConfig
    {
        // For more information on bundling, visit http://go.microsoft.com/fwlink/?LinkId=301862
        public static void RegisterBundles(BundleCollection bundles)
        {
            bundles.Add(new ScriptBundle("~/bundles/jquery").Include(
                        "~/Scripts/jquery-1.10.2.min.js"));

            // The trailing wildcard matches any file in ~/Scripts whose name starts with
            // modernizr-, so the include still works when the file name carries a different
            // version number.
            bundles.Add(new ScriptBundle("~/bundles/modernizr").Include(
                        "~/Scripts/modernizr-*"));

            // Within one Include call, files are written out in the order listed, so respond.js
            // follows bootstrap.js in the combined output.
            bundles.Add(new ScriptBundle("~/bundles/bootstrap").Include(
                      "~/Scripts/bootstrap.js",
                      "~/Scripts/respond.js"));

            // A style bundle is served from its own virtual path, so relative URLs inside the CSS
            // resolve against that path's folder; with ~/Content/css, an images/x.png reference in
            // site.css resolves to /Content/images/x.png.
            bundles.Add(new StyleBundle("~/Content/css").Include(
                      "~/Content/bootstrap.css",
                      "~/Content/site.css"));


            //<!--For MOBILE DEVICES-->

            bundles.Add(new ScriptBundle("~/bundles/mobileJs").Include(
               "~/Scripts/jquery.mobile-1.4.0.min.js",
               "~/Scripts/jquery.jqplot.min.js",
               "~/Scripts/jquery.jqplot.1.0.8r1250/dist/plugins/jqplot.pieRenderer.js",
               "~/Scripts/jquery.jqplot.1.0.8r1250/dist/plugins/jqplot.barRenderer.js",
               "~/Scripts/jquery.jqplot.1.0.8r1250/dist/plugins/jqplot.categoryAxisRenderer.min.js",
               "~/Scripts/jquery.jqplot.1.0.8r1250/dist/plugins/jqplot.pointLabels.min.js",
                   "~/Scripts/jquery.validate.js",
               "~/Scripts/FooTable-2/dist/footable.all.min.js",
               "~/Scripts/FooTable-2/dist/footable.filter.min.js",
               "~/Scripts/FooTable-2/dist/footable.min.js",
               "~/Scripts/FooTable-2/dist/footable.paginate.min.js",
               "~/Scripts/FooTable-2/dist/footable.sort.min.js",
               "~/Scripts/FooTable-2/demos/js/bootstrap-tab.js",
               "~/Scripts/FooTable-2/demos/js/bootstrapSwitch.js"));

            // The mobile styles bring in jQuery Mobile as separate theme, structure and icon
            // files, plus inline and external PNG and SVG icon variants, alongside the FooTable,
            // jqPlot and validation styles that the mobile scripts need.
            bundles.Add(new StyleBundle("~/Content/css/mobile").Include(
                        "~/Content/jquery.mobile-1.4.0.min.css",
                        "~/Content/jquery.mobile.icons-1.4.0.min.css",
                        "~/Content/jquery.mobile.theme-1.4.0.min.css",
                        "~/Content/jquery.mobile.structure-1.4.0.min.css",
                        "~/Content/jquery.mobile.inline-png-1.4.0.css",
                        "~/Content/jquery.mobile.external-png-1.4.0.min.css",
                        "~/Content/jquery.mobile.inline-svg-1.4.0.min.css",
                        "~/Scripts/FooTable-2/css/footable.core.min.css",
                        "~/Scripts/FooTable-2/css/footable.metro.min.css",
                        "~/Scripts/FooTable-2/css/footable.standalone.min.css",
                        "~/Scripts/jquery.jqplot.min.css",
                        "~/Scripts/validateForm/validationEngine.jquery.css"));

            //<!-- FOR DESKTOP DEVICE-->
            bundles.Add(new ScriptBundle("~/bundles/desktopJs").Include(
               "~/Scripts/jquery.jqplot.min.js",
               "~/Scripts/jquery.jqGrid.min.js",
               "~/Scripts/jquery.blockUI.min.js",
               "~/Scripts/jquery.jqplot.1.0.8r1250/dist/plugins/jqplot.pieRenderer.js",
               "~/Scripts/jquery.jqplot.1.0.8r1250/dist/plugins/jqplot.barRenderer.js",
               "~/Scripts/jquery.jqplot.1.0.8r1250/dist/plugins/jqplot.categoryAxisRenderer.min.js",
               "~/Scripts/jquery.jqplot.1.0.8r1250/dist/plugins/jqplot.pointLabels.min.js",
                "~/Scripts/jquery.validate.js"));
            // The desktop styles use jqGrid and the jQuery UI base theme instead of jQuery Mobile,
            // matching the grid and blockUI scripts in desktopJs.
            bundles.Add(new StyleBundle("~/Content/css/desktop").Include(
                        "~/Scripts/jquery.jqplot.min.css",
                        "~/Scripts/jquery.jqplot.min.css",
                        "~/Content/jquery.jqGrid/ui.jqgrid.css",
                        "~/Content/themes/base/jquery.ui.all.css",
                        "~/Scripts/validateForm/validationEngine.jquery.css"));

            // The tablet script set repeats the desktop list and adds jQuery UI 1.10.4 at the end.
            bundles.Add(new ScriptBundle("~/bundles/tabletJs").Include(
              "~/Scripts/jquery.jqplot.min.js",
              "~/Scripts/jquery.jqGrid.min.js",
              "~/Scripts/jquery.blockUI.min.js",
              "~/Scripts/jquery.jqplot.1.0.8r1250/dist/plugins/jqplot.pieRenderer.js",
              "~/Scripts/jquery.jqplot.1.0.8r1250/dist/plugins/jqplot.barRenderer.js",
              "~/Scripts/jquery.jqplot.1.0.8r1250/dist/plugins/jqplot.categoryAxisRenderer.min.js",
              "~/Scripts/jquery.jqplot.1.0.8r1250/dist/plugins/jqplot.pointLabels.min.js",
                   "~/Scripts/jquery.validate.js",
              "~/Scripts/jquery-ui-1.10.4.min.js"));
            // The tablet styles combine the jQuery Mobile theme and icons with the jqGrid and
            // jQuery UI styles, reflecting the mixed script set in tabletJs.
            bundles.Add(new StyleBundle("~/Content/css/tablet").Include(
                        "~/Scripts/jquery.jqplot.min.css",
                        "~/Content/jquery.mobile-1.4.0.min.css",
                        "~/Content/jquery.mobile.icons-1.4.0.min.css",
                        "~/Content/jquery.mobile.theme-1.4.0.min.css",
                        "~/Content/jquery.jqGrid/ui.jqgrid.css",
                        "~/Scripts/validateForm/validationEngine.jquery.css",
                       "~/Content/themes/base/jquery-ui.css"));

        }
    }
}
