namespace Telnoren.Views.Precompiled.Views.Shared
{
    using System;
    using System.Web.Mvc;
    using System.Web.Mvc.Html;
    using Telnoren.Globalization;

    // The admin layout: quick links, the admin menu (each link keeps the current site, else the first one; the item ViewBag.SelectedMenu names is selected), the page's panel and body.
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/Site.cshtml")]
    public class Site_view : System.Web.Mvc.WebViewPage<dynamic>
    {
        /// <summary>
        /// Each entry is id, path and text. The id is matched against ViewBag.SelectedMenu, and the
        /// text goes through Localize.
        /// </summary>
        static readonly string[][] Menu =
        {
            new[] { "link-home", "/admin", "Úvod" },
            new[] { "link-files", "/ElvavexModule/MediaContent/Index", "Soubory" },
            new[] { "link-modules", "/DevelopeModule/Modules/Index", "Site modules" },
            new[] { "link-reports", "/ElvavexModule/ReportAdmin/Index", "Site reports" },
            new[] { "link-stats", "/DevelopeModule/UserAdmin/Stats", "Statistics" },
            new[] { "link-sites", "/Sites/Home/Relation", "Start" }
        };

        public override void Execute()
        {
            var site = Telnoren.CMS.Sites.Models.Site.CurrentOrFirst;
            var siteName = site == null ? null : site.Name;
            // A repositoryName in the query wins over the site's own repository. When both are
            // null, the links leave repositoryName out.
            var repositoryName = ViewContext.HttpContext.Request.QueryString["repositoryName"] ?? (site == null ? null : site.Repository);
            WriteLiteral("<!DOCTYPE html>\r\n<html>\r\n<head>\r\n");
            Write(Html.Partial("~/Views/Shared/_Head.cshtml"));
            Write(RenderSection("ScriptCSS", false));
            WriteLiteral("</head>\r\n<body");
            // A null BodyClass makes Razor leave the whole class attribute out rather than write
            // an empty one.
            WriteAttribute("class", Tuple.Create(" class=\"", 0), Tuple.Create("\"", 0), Tuple.Create(Tuple.Create("", 0), Tuple.Create<object, int>(ViewBag.BodyClass, 0), false));
            WriteLiteral(">\r\n<div class=\"header\">\r\n");
            Write(Html.Partial("~/Views/Shared/_ElvavexQuickLinks.cshtml"));
            WriteLiteral("<ul class=\"admin-menu\">\r\n");
            foreach (var item in Menu)
            {
                // siteName is always sent, empty when there is no site. Site "Main" with
                // repository "Main" gives "?siteName=Main&repositoryName=Main", which Write
                // encodes as "&amp;".
                var query = "?siteName=" + Url.Encode(siteName ?? "") + (repositoryName == null ? "" : "&repositoryName=" + Url.Encode(repositoryName));
                // A null or unknown SelectedMenu matches no id, so no item is selected.
                WriteLiteral("<li id=\"" + item[0] + "\"" + (item[0] == (string)ViewBag.SelectedMenu ? " class=\"selected\"" : "") + "><a href=\"");
                Write(item[1] + query);
                WriteLiteral("\">");
                Write(item[2].Localize());
                WriteLiteral("</a></li>\r\n");
            }
            WriteLiteral("</ul>\r\n</div>\r\n<div class=\"panel-bar\">\r\n");
            // Sections are optional here, so a page without "Panel" leaves the bar empty.
            Write(RenderSection("Panel", false));
            WriteLiteral("</div>\r\n<div class=\"content\">\r\n");
            Write(RenderBody());
            WriteLiteral("</div>\r\n");
            Write(Html.Partial("~/Views/Shared/_ElvavexDetailScripts.cshtml"));
            WriteLiteral("</body>\r\n</html>\r\n");
        }
    }
}
