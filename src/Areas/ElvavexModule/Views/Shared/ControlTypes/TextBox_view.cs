/*
 * Emits, for one form column, Razor text for a single-line input whose id, name, value expression
 * and validation message all come from the column's name.
 */
namespace Telnoren.Views.Precompiled.Areas.ElvavexModule.Views.Shared.ControlTypes
{
    using System.Web;
    using Telnoren.CMS.Form.Html;

    // Writes the Razor source of a text field's row: a text box with its validation message.
    [System.Web.WebPages.PageVirtualPathAttribute("~/Areas/ElvavexModule/Views/Shared/ControlTypes/TextBox.cshtml")]
    public class TextBox_view : System.Web.Mvc.WebViewPage<Telnoren.CMS.Form.IColumn>
    {
        public override void Execute()
        {
            WriteLiteral("\r\n<tr>\r\n    <th><label for=\"" + Model.Name + "\">");
            Write(string.IsNullOrEmpty(Model.Label) ? Model.Name : Model.Label);
            // The emitted value attribute reads the model property of the same name as the column,
            // so a null value writes an empty value.
            WriteLiteral("</label></th>\r\n    <td><input id=\"" + Model.Name + "\" name=\"" + Model.Name + "\" type=\"text\" class=\"long\" value=\"@(Model." + Model.Name + " ?? \"\")\" ");
            // The column's validation attribute string is placed inside the input tag, before it
            // closes.
            Write(Model.GetUnobtrusiveValidationAttributeString());
            WriteLiteral(" />@Html.ValidationMessage(\"" + Model.Name + "\")</td>\r\n</tr>\r\n");
        }
    }
}
