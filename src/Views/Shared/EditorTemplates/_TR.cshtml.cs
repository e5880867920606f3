namespace Telnoren.Views.Precompiled.Views.Shared.EditorTemplates
{
    using System.Web.Mvc;
    using System.Web.Mvc.Html;
    using Telnoren.Globalization;

    // The row an editor template stands in: its label, the editor, its validation message and tip.
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/_TR.cshtml")]
    public class TR_view : System.Web.Mvc.WebViewPage<dynamic>
    {
        public override void Execute()
        {
            var metadata = ViewData.ModelMetadata;
            var name = metadata.PropertyName ?? "";
            WriteLiteral("<tr class=\"edit-" + name.ToLowerInvariant() + "\">\r\n<th><label");
            WriteAttribute("for", System.Tuple.Create(" for=\"", 0), System.Tuple.Create("\"", 0), System.Tuple.Create(System.Tuple.Create("", 0), System.Tuple.Create<object, int>(ViewData.TemplateInfo.GetFullHtmlFieldId(""), 0), false));
            WriteLiteral(">");
            Write((metadata.DisplayName ?? name).Localize("Editors"));
            WriteLiteral("</label></th>\r\n<td>");
            // The body is rendered first so its markup can be checked for its own validation
            // message.
            var body = RenderBody().ToHtmlString();
            WriteLiteral(body);
            // A message is added only when the editor wrote none, so a field that brings its own
            // does not get a second.
            if (!body.Contains("data-valmsg-for"))
            {
                Write(Html.ValidationMessage(""));
            }
            WriteLiteral("</td>\r\n</tr>\r\n");
        }
    }
}
