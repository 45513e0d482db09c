// Stand-in for System.Web.Optimization (Microsoft.AspNet.Web.Optimization, not served here):
// a bundle lists its files in Include order, and Scripts.Render / Styles.Render write one tag for
// each file of the bundle that exists; nothing is concatenated or minified.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web.Hosting;

namespace System.Web.Optimization
{
    public class Bundle
    {
        private readonly List<string> includes = new List<string>();

        public Bundle(string virtualPath)
        {
            Path = virtualPath;
        }

        public string Path { get; private set; }

        public Bundle Include(params string[] virtualPaths)
        {
            includes.AddRange(virtualPaths);
            return this;
        }

        /// <summary>
        /// The virtual paths of the files present, in Include order; a '*' in a file name matches
        /// the files present.
        /// </summary>
        internal IEnumerable<string> Files()
        {
            foreach (var include in includes)
            {
                var folder = include.Substring(0, include.LastIndexOf('/') + 1);
                var physical = HostingEnvironment.MapPath(folder);
                if (!Directory.Exists(physical))
                    continue;
                foreach (var file in Directory.GetFiles(physical, include.Substring(folder.Length)).OrderBy(f => f))
                    yield return folder + System.IO.Path.GetFileName(file);
            }
        }
    }

    public class ScriptBundle : Bundle
    {
        public ScriptBundle(string virtualPath) : base(virtualPath) { }
    }

    public class StyleBundle : Bundle
    {
        public StyleBundle(string virtualPath) : base(virtualPath) { }
    }

    public class BundleCollection
    {
        private readonly Dictionary<string, Bundle> bundles = new Dictionary<string, Bundle>(StringComparer.OrdinalIgnoreCase);

        public void Add(Bundle bundle)
        {
            bundles[bundle.Path] = bundle;
        }

        /// <summary>
        /// One tag for each file of the named bundles; a path that names no bundle is written as it is.
        /// </summary>
        internal IHtmlString Render(string tag, string[] paths)
        {
            var files = paths.SelectMany(p => bundles.ContainsKey(p) ? bundles[p].Files() : new[] { p }).Distinct();
            return new HtmlString(string.Concat(files.Select(f => string.Format(tag, VirtualPathUtility.ToAbsolute(f)) + "\n")));
        }
    }

    public static class BundleTable
    {
        public static readonly BundleCollection Bundles = new BundleCollection();
    }

    public static class Scripts
    {
        public static IHtmlString Render(params string[] paths)
        {
            return BundleTable.Bundles.Render("<script src=\"{0}\"></script>", paths);
        }
    }

    public static class Styles
    {
        public static IHtmlString Render(params string[] paths)
        {
            return BundleTable.Bundles.Render("<link href=\"{0}\" rel=\"stylesheet\"/>", paths);
        }
    }
}
