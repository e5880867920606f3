/*
 * Emits, for one form column, Razor text in which the column's name is spliced into the element
 * ids and into a model expression and a ValidationMessage call.
 */
namespace Telnoren.Views.Precompiled.Areas.ElvavexModule.Views.Shared.ControlTypes
{
    using System.Web;
    using Telnoren.CMS.Form.Html;

    // Writes the Razor source of a text field's row: a text area with its validation message.
    [System.Web.WebPages.PageVirtualPathAttribute("~/Areas/ElvavexModule/Views/Shared/ControlTypes/TextArea.cshtml")]
    public class TextArea_view : System.Web.Mvc.WebViewPage<Telnoren.CMS.Form.IColumn>
    {
        public override void Execute()
        {
            WriteLiteral("\r\n<tr>\r\n    <th><label for=\"" + Model.Name + "\">");
            // A column with an empty or null label shows its name instead.
            Write(string.IsNullOrEmpty(Model.Label) ? Model.Name : Model.Label);
            WriteLiteral("</label></th>\r\n    <td><textarea id=\"" + Model.Name + "\" name=\"" + Model.Name + "\" rows=\"8\" cols=\"80\" ");
            Write(Model.GetUnobtrusiveValidationAttributeString());
            // The emitted expression reads the model property named after the column, and null
            // shows as an empty text area, with 8 rows and 80 columns.
            WriteLiteral(">@(Model." + Model.Name + " ?? \"\")</textarea>@Html.ValidationMessage(\"" + Model.Name + "\")</td>\r\n</tr>\r\n");
        }
    }
}
