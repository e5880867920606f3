namespace Telnoren.Views.Precompiled.Views.Shared.EditorTemplates
{
    using System.Collections.Generic;
    using System.Web.Mvc;
    using System.Web.Mvc.Html;

    // One cell of a list editor's row: the property's editor, named and filled by the list's bindListEdit binding;
    // a file's editor keeps the stored address in a hidden field after the file input (which so owns the id its label points at).
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/_DevelopeListEditor.cshtml")]
    public class DevelopeListEditor_view : System.Web.Mvc.WebViewPage<object>
    {
        public override void Execute()
        {
            var metadata = (ModelMetadata)ViewData["propertyMetadata"];
            var bind = "bindListEdit: '" + metadata.PropertyName + "'";
            WriteLiteral("<td class=\"property-" + metadata.PropertyName.ToLowerInvariant() + "\">");
            if (metadata.TemplateHint == "ElvavexImageInList" || metadata.TemplateHint == "FileInLIst")
            {
                Write(Html.Editor(metadata.PropertyName, metadata.TemplateHint, new { Layout = "_NoLabel.cshtml", HtmlAttributes = new Dictionary<string, object> { { "data-bind", bind + ", fileEditor: true" } } }));
                WriteLiteral("<input type=\"hidden\" data-bind=\"" + bind + ", hiddenEditor: true\" />");
            }
            else
            {
                WriteLiteral("<input type=\"text\" data-bind=\"" + bind + "\" />");
            }
            WriteLiteral("</td>\r\n");
        }
    }

    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/_ListOfObjectsItem.cshtml")]
    public class ListOfObjectsItem_view : DevelopeListEditor_view
    {
    }
}
