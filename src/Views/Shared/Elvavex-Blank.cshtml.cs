namespace Telnoren.Views.Precompiled.Views.Shared
{
    // The ElvavexModule dialog layout: the Blank layout.
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/Elvavex-Blank.cshtml")]
    public class Elvavex_Blank_view : System.Web.Mvc.WebViewPage<dynamic>
    {
        public override void Execute()
        {
            Layout = "~/Views/Shared/Blank.cshtml";
            // Re-defines the page's optional sections so Blank, one layout further up, can render
            // them.
            DefineSection("Panel", () => Write(RenderSection("Panel", false)));
            DefineSection("ScriptCSS", () => Write(RenderSection("ScriptCSS", false)));
            Write(RenderBody());
        }
    }
}
