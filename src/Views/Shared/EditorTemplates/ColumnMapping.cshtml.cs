namespace Telnoren.Views.Precompiled.Views.Shared.EditorTemplates
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Mvc;
    using System.Web.Mvc.Html;

    // A column of the imported file and the schema field it goes into, picked from ViewData["Fields"].
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/ColumnMapping.cshtml")]
    public class ColumnMapping_view : System.Web.Mvc.WebViewPage<Develope.Models.ImportExport.ColumnMapping>
    {
        public override void Execute()
        {
            var fields = (IEnumerable<string>)ViewData["Fields"] ?? Enumerable.Empty<string>();
            WriteLiteral("<tr><th>");
            Write(Model.Column);
            WriteLiteral("</th><td>");
            Write(Html.HiddenFor(m => m.Column));
            Write(Html.DropDownListFor(m => m.Field, fields.Select(f => new SelectListItem { Value = f, Text = f, Selected = f == Model.Field }), ""));
            WriteLiteral("</td></tr>\r\n");
        }
    }
}
