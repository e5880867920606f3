namespace Telnoren.Views.Precompiled.Views.Shared
{
    // The DevelopeModule admin layout: the Site layout.
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/DevelopeLayout.cshtml")]
    public class DevelopeLayout_view : System.Web.Mvc.WebViewPage<dynamic>
    {
        public override void Execute()
        {
            Layout = "~/Views/Shared/Site.cshtml";
            DefineSection("Panel", () => Write(RenderSection("Panel", false)));
            DefineSection("ScriptCSS", () => Write(RenderSection("ScriptCSS", false)));
            Write(RenderBody());
        }
    }
}
