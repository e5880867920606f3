/*
 * Writes one list item with a link for each button of the model's group, straight into the page
 * output. Each link goes to the button's action with all current route values plus "return" set to
 * the raw request URL. It carries the command type, show-on-check flag and localized confirm text
 * as data attributes, then the icon and localized text.
 */
namespace Telnoren.Views.Precompiled.Views.Shared
{
    using System.Web.Mvc;
    using Telnoren.CMS.Sites.Extension.UI.TopToolbar;
    using Telnoren.Globalization;
    using Telnoren.Web.Mvc;

    // One group of the toolbar's extension buttons, each acting on the screen's checked rows as its command type says.
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/_ToolbarGroupButtons.cshtml")]
    public class ToolbarGroupButtons_view : System.Web.Mvc.WebViewPage<ToolbarGroup>
    {
        public override void Execute()
        {
            foreach (var button in Model.Buttons)
            {
                WriteLiteral("<li><a class=\"button action\"");
                WriteAttribute("href", System.Tuple.Create(" href=\"", 0), System.Tuple.Create("\"", 0), System.Tuple.Create(System.Tuple.Create("", 0), System.Tuple.Create<object, int>(Url.Action(button.ActionName, ViewContext.RequestContext.AllRouteValues().Merge("return", Request.RawUrl)), 0), false));
                WriteAttribute("data-command-type", System.Tuple.Create(" data-command-type=\"", 0), System.Tuple.Create("\"", 0), System.Tuple.Create(System.Tuple.Create("", 0), System.Tuple.Create<object, int>(button.CommandType, 0), false));
                WriteAttribute("data-show-on-check", System.Tuple.Create(" data-show-on-check=\"", 0), System.Tuple.Create("\"", 0), System.Tuple.Create(System.Tuple.Create("", 0), System.Tuple.Create<object, int>(button.ShowOnCheck, 0), false));
                // Null is passed on when Confirm is null, and Razor's WriteAttribute then leaves
                // data-confirm out entirely instead of writing an empty attribute; only a present
                // text is localized.
                WriteAttribute("data-confirm", System.Tuple.Create(" data-confirm=\"", 0), System.Tuple.Create("\"", 0), System.Tuple.Create(System.Tuple.Create("", 0), System.Tuple.Create<object, int>(button.Confirm == null ? null : button.Confirm.Localize(), 0), false));
                WriteLiteral(">");
                Write(Html.IconImage(button.Icon ?? ""));
                Write(button.Text.Localize());
                WriteLiteral("</a></li>\r\n");
            }
        }
    }
}
