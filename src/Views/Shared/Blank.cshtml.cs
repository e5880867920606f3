namespace Telnoren.Views.Precompiled.Views.Shared
{
    using System;
    using System.Web.Mvc;
    using System.Web.Mvc.Html;

    // The layout of dialogs and forms without the admin menu.
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/Blank.cshtml")]
    public class Blank_view : System.Web.Mvc.WebViewPage<dynamic>
    {
        public override void Execute()
        {
            WriteLiteral("<!DOCTYPE html>\r\n<html>\r\n<head>\r\n");
            Write(Html.Partial("~/Views/Shared/_Head.cshtml"));
            Write(RenderSection("ScriptCSS", false));
            WriteLiteral("</head>\r\n<body");
            WriteAttribute("class", Tuple.Create(" class=\"", 0), Tuple.Create("\"", 0), Tuple.Create(Tuple.Create("", 0), Tuple.Create<object, int>("blank " + ViewBag.BodyClass, 0), false));
            WriteLiteral(">\r\n<div class=\"panel-bar\">\r\n");
            Write(RenderSection("Panel", false));
            WriteLiteral("</div>\r\n<div class=\"content\">\r\n");
            Write(RenderBody());
            WriteLiteral("</div>\r\n");
            Write(Html.Partial("~/Views/Shared/_ElvavexDetailScripts.cshtml"));
            WriteLiteral("</body>\r\n</html>\r\n");
        }
    }
}
