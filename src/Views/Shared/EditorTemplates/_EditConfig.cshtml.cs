namespace Telnoren.Views.Precompiled.Views.Shared.EditorTemplates
{
    using System.Linq;
    using System.Web.Mvc.Html;

    // A config object: one editor row per editable property.
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/_EditConfig.cshtml")]
    public class EditConfig_view : System.Web.Mvc.WebViewPage<dynamic>
    {
        public override void Execute()
        {
            foreach (var property in ViewData.ModelMetadata.Properties.Where(p => p.ShowForEdit && p.PropertyName != "UUID"))
            {
                Write(Html.Editor(property.PropertyName));
            }
        }
    }
}
