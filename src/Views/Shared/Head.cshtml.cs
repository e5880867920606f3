namespace Telnoren.Views.Precompiled.Views.Shared
{
    using System;
    using System.Web.Mvc;

    // The head shared by the layouts: the title, the client libraries' styles and scripts, and the site script.
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/_Head.cshtml")]
    public class Head_view : System.Web.Mvc.WebViewPage<dynamic>
    {
        /// <summary>
        /// Loaded in this order; jQuery comes first and knockout before its mapping plugin, since
        /// the later scripts need them as they load.
        /// </summary>
        static readonly string[] Scripts =
        {
            "jquery.min.js", "jquery-ui.min.js", "jquery.validate.min.js", "jquery.validate.unobtrusive.min.js", "jquery.form.min.js",
            "knockout-latest.js", "knockout.mapping.min.js", "underscore-min.js", "d3.min.js", "jquery.autosize.js",
            "bootstrap-filestyle.min.js", "lightbox.min.js"
        };

        public override void Execute()
        {
            WriteLiteral("<meta charset=\"utf-8\" />\r\n<title>");
            // Write encodes the title, so markup in it shows as text.
            Write(ViewBag.Title);
            WriteLiteral("</title>\r\n");
            WriteLiteral("<link rel=\"stylesheet\" href=\"/Scripts/lib/jquery-ui.min.css\" />\r\n<link rel=\"stylesheet\" href=\"/Scripts/lib/lightbox.min.css\" />\r\n<link rel=\"stylesheet\" href=\"/Content/site.css\" />\r\n");
            foreach (var script in Scripts)
            {
                WriteLiteral("<script src=\"/Scripts/lib/" + script + "\"></script>\r\n");
            }
            // The site script comes last, after every library it may use.
            WriteLiteral("<script src=\"/Scripts/site.js\"></script>\r\n");
        }
    }
}
