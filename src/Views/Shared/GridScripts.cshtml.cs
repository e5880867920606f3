namespace Telnoren.Views.Precompiled.Views.Shared
{
    // Makes the page's grids checkable, so that the toolbar acts on the checked rows.
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/_Grid.Scripts.cshtml")]
    public class GridScripts_view : System.Web.Mvc.WebViewPage<dynamic>
    {
        public override void Execute()
        {
            WriteLiteral("<script>\r\n    $(function () { $('table.datagrid').checkableTable(); });\r\n</script>\r\n");
        }
    }
}
