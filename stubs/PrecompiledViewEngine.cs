// Stand-in for RazorGenerator.Mvc's precompiled view engine, which no registry here serves:
// it finds the view classes of an assembly by their [PageVirtualPath] and renders them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Web;
using System.Web.Mvc;
using System.Web.WebPages;

namespace Stubs.PrecompiledViews
{
    public class PrecompiledViewEngine : VirtualPathProviderViewEngine, IVirtualPathFactory
    {
        readonly Dictionary<string, Type> views;

        public PrecompiledViewEngine(Assembly assembly)
        {
            views = assembly.GetTypes()
                .Where(t => typeof(WebPageRenderingBase).IsAssignableFrom(t) && !t.IsAbstract)
                .Select(t => new { Type = t, Attribute = t.GetCustomAttribute<PageVirtualPathAttribute>() })
                .Where(v => v.Attribute != null)
                .ToDictionary(v => v.Attribute.VirtualPath, v => v.Type, StringComparer.OrdinalIgnoreCase);
            AreaViewLocationFormats = new[] { "~/Areas/{2}/Views/{1}/{0}.cshtml", "~/Areas/{2}/Views/Shared/{0}.cshtml" };
            AreaMasterLocationFormats = AreaViewLocationFormats;
            AreaPartialViewLocationFormats = AreaViewLocationFormats;
            ViewLocationFormats = new[] { "~/Views/{1}/{0}.cshtml", "~/Views/Shared/{0}.cshtml" };
            MasterLocationFormats = ViewLocationFormats;
            PartialViewLocationFormats = ViewLocationFormats;
            FileExtensions = new[] { "cshtml" };
        }

        protected override bool FileExists(ControllerContext controllerContext, string virtualPath)
        {
            return Exists(virtualPath);
        }

        protected override IView CreatePartialView(ControllerContext controllerContext, string partialPath)
        {
            return new PrecompiledView(partialPath, null, views[partialPath]);
        }

        protected override IView CreateView(ControllerContext controllerContext, string viewPath, string masterPath)
        {
            return new PrecompiledView(viewPath, masterPath, views[viewPath]);
        }

        public bool Exists(string virtualPath)
        {
            return views.ContainsKey(virtualPath);
        }

        public object CreateInstance(string virtualPath)
        {
            return Activator.CreateInstance(views[virtualPath]);
        }

        class PrecompiledView : IView
        {
            readonly string virtualPath;
            readonly string layoutPath;
            readonly Type type;

            public PrecompiledView(string virtualPath, string layoutPath, Type type)
            {
                this.virtualPath = virtualPath;
                this.layoutPath = layoutPath;
                this.type = type;
            }

            public void Render(ViewContext viewContext, TextWriter writer)
            {
                var page = (WebViewPage)Activator.CreateInstance(type);
                page.VirtualPath = virtualPath;
                page.ViewContext = viewContext;
                page.ViewData = viewContext.ViewData;
                page.InitHelpers();
                if (!string.IsNullOrEmpty(layoutPath))
                {
                    page.Layout = layoutPath;
                }
                // A null start page is passed, so in this stub full views never run _ViewStart
                // files, unlike RazorGenerator's engine, which runs them for full views.
                page.ExecutePageHierarchy(new WebPageContext(viewContext.HttpContext, null, null), writer, null);
            }
        }
    }
}
