namespace Telnoren.Views.Precompiled.Views.Shared.EditorTemplates
{
    using System.Linq;
    using System.Web.Mvc.Html;

    // A config object: a module builder's options through _ModuleConfigBuilder, any other config one editor row per property.
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/_EditConfig.cshtml")]
    public class EditConfig_view : System.Web.Mvc.WebViewPage<dynamic>
    {
        public override void Execute()
        {
            if (Model is Develope.Cms.Config.IModuleConfigBuilder)
            {
                // A copy of ViewData with Model set, so the partial keeps the field prefix and
                // state but sees the builder as its model.
                Write(Html.Partial("~/Areas/DevelopeModule/Views/Config/_ModuleConfigBuilder.cshtml", (object)Model, new System.Web.Mvc.ViewDataDictionary(ViewData) { Model = Model }));
                return;
            }
            // UUID is never offered for editing, even when its metadata allows it.
            foreach (var property in ViewData.ModelMetadata.Properties.Where(p => p.ShowForEdit && p.PropertyName != "UUID"))
            {
                Write(Html.Editor(property.PropertyName));
            }
        }
    }
}
