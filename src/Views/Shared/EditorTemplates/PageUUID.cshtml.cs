namespace Telnoren.Views.Precompiled.Views.Shared.EditorTemplates
{
    using System.Linq;
    using System.Web.Mvc;
    using System.Web.Mvc.Html;
    using Telnoren.CMS.Sites.Models;

    // The page picker: a drop-down of the current site's pages.
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/PageUUID.cshtml")]
    public class PageUUID_view : System.Web.Mvc.WebViewPage<string>
    {
        public override void Execute()
        {
            Layout = ViewBag.Layout ?? "_TR.cshtml";
            var site = Site.Current;
            // No current site leaves only the blank option; an untitled page shows its name.
            var pages = (site == null ? Enumerable.Empty<Page>() : site.Pages).Select(p => new SelectListItem { Value = p.UUID, Text = p.Title ?? p.Name, Selected = p.UUID == Model });
            // The empty option label lets the field be left with no page chosen.
            Write(Html.DropDownList("", pages, "", HtmlHelper.AnonymousObjectToHtmlAttributes(ViewData["htmlAttributes"])));
        }
    }
}
