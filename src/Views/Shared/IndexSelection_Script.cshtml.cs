namespace Telnoren.Views.Precompiled.Views.Shared
{
    // The media library's selection mode: "insert" hands the chosen file to the window that asked for it, cancel closes.
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/IndexSelection_Script.cshtml")]
    public class IndexSelection_Script_view : System.Web.Mvc.WebViewPage<dynamic>
    {
        public override void Execute()
        {
            WriteLiteral(@"<script>
    $(function () {
        $('.select-button').click(function () {
            var $input = $(this).closest('tr').find('input.select');
            window.mediaSelection.select({ url: $input.data('url'), alt: $input.data('alt-text'), isImage: $input.data('is-image') === 'True' });
            return false;
        });
        $('#cancelBtn').click(function () {
            window.mediaSelection.close();
            return false;
        });
    });
</script>
");
        }
    }
}
