namespace Telnoren.Views.Precompiled.Views.Shared.DisplayTemplates
{
    // A value shown read-only in the row of the form's table.
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/DisplayTemplates/String.cshtml")]
    public class String_view : System.Web.Mvc.WebViewPage<dynamic>
    {
        public override void Execute()
        {
            Layout = "~/Views/Shared/EditorTemplates/_TR.cshtml";
            Write(ViewData.TemplateInfo.FormattedModelValue);
        }
    }
}
