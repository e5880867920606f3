namespace Telnoren.Views.Precompiled.Views.Shared
{
    // The layout of pages opened in a popup: the Blank layout with the body class popup.
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/Popup.cshtml")]
    public class Popup_view : System.Web.Mvc.WebViewPage<dynamic>
    {
        public override void Execute()
        {
            Layout = "~/Views/Shared/Blank.cshtml";
            ViewBag.BodyClass = "popup";
            DefineSection("Panel", () => Write(RenderSection("Panel", false)));
            DefineSection("ScriptCSS", () => Write(RenderSection("ScriptCSS", false)));
            Write(RenderBody());
        }
    }
}
