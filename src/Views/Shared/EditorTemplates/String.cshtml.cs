namespace Telnoren.Views.Precompiled.Views.Shared.EditorTemplates
{
    using System.Web.Mvc.Html;

    // A text box (also numbers and dates), in the row of its layout.
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/String.cshtml")]
    public class String_view : System.Web.Mvc.WebViewPage<dynamic>
    {
        public override void Execute()
        {
            Layout = ViewBag.Layout ?? "_TR.cshtml";
            // Only DataType Password masks input; numbers and dates stay plain text.
            var type = ViewData.ModelMetadata.DataTypeName == "Password" ? "password" : "text";
            // Given htmlAttributes replace the default "editor" class rather than adding to it.
            var attributes = System.Web.Mvc.HtmlHelper.AnonymousObjectToHtmlAttributes(ViewData["htmlAttributes"] ?? new { @class = "editor" });
            // Overwrites any type in the given attributes, keeping it in step with the choice
            // above.
            attributes["type"] = type;
            // A password box gets no value; only the text box shows the formatted model value.
            Write(type == "password" ? Html.Password("", null, attributes) : Html.TextBox("", ViewData.TemplateInfo.FormattedModelValue, attributes));
        }
    }
}

namespace Telnoren.Views.Precompiled.Views.Shared.EditorTemplates
{
    // Numbers, dates, passwords and e-mail addresses: a text box, as MVC would otherwise write one without its row.
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/Int32.cshtml")]
    public class Int32_view : String_view
    {
    }

    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/Password.cshtml")]
    public class Password_view : String_view
    {
    }

    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/EmailAddress.cshtml")]
    public class EmailAddress_view : String_view
    {
    }

    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/Decimal.cshtml")]
    public class Decimal_view : String_view
    {
    }

    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/DateTime.cshtml")]
    public class DateTime_view : String_view
    {
    }
}
