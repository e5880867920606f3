/*
 * Writes one table row per content of the model, with a check box holding the content's UUID and
 * the content's value for one schema field. Check boxes come pre-checked for the UUIDs listed in
 * Selected.
 */
namespace Telnoren.Views.Precompiled.Areas.ElvavexModule.Views.TextContent
{
    using System.Linq;
    using Telnoren.CMS.Content.Models;

    // The contents to pick from: a check box per content (checked when already chosen) and its first field.
    [System.Web.WebPages.PageVirtualPathAttribute("~/Areas/ElvavexModule/Views/TextContent/_SelectableList.cshtml")]
    public class SelectableList_view : System.Web.Mvc.WebViewPage<Telnoren.CMS.Web.Areas.Contents.Models.SelectableViewModel>
    {
        public override void Execute()
        {
            // The schema comes from ViewData, not the model, so the caller must put it there under
            // the key Schema.
            var schema = (Schema)ViewData["Schema"];
            // The field shown is the schema's first column. A schema with no columns falls back to
            // UUID, so each row then shows the UUID twice, once as the value and once as the text.
            var field = schema.Columns.Select(c => c.Name).FirstOrDefault() ?? "UUID";
            WriteLiteral("<table class=\"datagrid selectable-list\">\r\n<tbody>\r\n");
            foreach (var content in Model.Contents)
            {
                WriteLiteral("<tr><td class=\"checkbox\"><input type=\"checkbox\" class=\"select\" value=\"");
                Write(content.UUID);
                // Selected is searched once per row with Contains.
                WriteLiteral("\"" + (Model.Selected.Contains(content.UUID) ? " checked=\"checked\"" : "") + " /></td><td>");
                Write(content.GetString(field));
                WriteLiteral("</td></tr>\r\n");
            }
            WriteLiteral("</tbody>\r\n</table>\r\n");
        }
    }
}
