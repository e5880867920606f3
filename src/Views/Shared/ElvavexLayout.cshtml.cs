namespace Telnoren.Views.Precompiled.Views.Shared
{
    // The ElvavexModule admin layout: the Site layout, or the Blank one when ViewBag.BlankLayout is set.
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/ElvavexLayout.cshtml")]
    public class ElvavexLayout_view : System.Web.Mvc.WebViewPage<dynamic>
    {
        public override void Execute()
        {
            Layout = ViewBag.BlankLayout == true ? "~/Views/Shared/Blank.cshtml" : "~/Views/Shared/Site.cshtml";
            DefineSection("Panel", () => Write(RenderSection("Panel", false)));
            DefineSection("ScriptCSS", () => Write(RenderSection("ScriptCSS", false)));
            Write(RenderBody());
        }
    }
}
