namespace Telnoren.Views.Precompiled.Views.Shared.EditorTemplates
{
    // The layout of an editor shown without its label row: the editor alone.
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/_NoLabel.cshtml")]
    public class NoLabel_view : System.Web.Mvc.WebViewPage<dynamic>
    {
        public override void Execute()
        {
            Write(RenderBody());
        }
    }
}
