namespace Telnoren.Views.Precompiled.Views.Shared.EditorTemplates
{
    // The layout of a config property's editor: a row of the config table.
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/_Config.cshtml")]
    public class Config_view : System.Web.Mvc.WebViewPage<dynamic>
    {
        public override void Execute()
        {
            Layout = "_TR.cshtml";
            Write(RenderBody());
        }
    }
}
