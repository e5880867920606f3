/*
 * Renders the site report list. It sets a localized title and the shared site layout, and defines
 * a Panel section of action links. It then writes a title bar with a search partial and a grid of
 * the model's reports. Every action link is built from the current route values plus a return
 * value holding the raw request URL. The Delete, Design, Preview and Preview PDF links carry a
 * data-show-on-check value and the AjaxPost command type.
 */
using System.Web.Mvc.Html;
using System.Web.WebPages;
using Telnoren.CMS.Web;
using Telnoren.Globalization;
using Telnoren.Web.Mvc;
using Telnoren.Web.Mvc.Grid2;
using Elvavex.Helpers;

namespace Telnoren.Views.Precompiled.Areas.ElvavexModule.Views.ReportAdmin
{
    [PageVirtualPath("~/Areas/ElvavexModule/Views/ReportAdmin/Index.cshtml")]
    public class Index_view : System.Web.Mvc.WebViewPage<Elvavex.Controllers.ReportsModel>
    {
        public override void Execute()
        {
            // The title is kept in ViewBag so the h1 written below shows it.
            ViewBag.Title = "Site reports".Localize();
            // Setting Layout makes this page's output the body of Site.cshtml, with Panel
            // available there as a named section.
            Layout = "~/Views/Shared/Site.cshtml";
            WriteLiteral("\r\n");

            // DefineSection only registers this lambda, and its writes happen when the layout
            // renders the section, not at this point in Execute.
            DefineSection("Panel", () =>
            {
                WriteLiteral("\r\n    <ul class=\"panel\">\r\n        \r\n        <li>\r\n            <a href=\"");
                // RawUrl includes the query string, so a list at /reports?page=2 passes that full
                // address as return.
                Write(Url.Action("Create", Html.ViewContext.RequestContext.AllRouteValues().Merge("return", Html.ViewContext.HttpContext.Request.RawUrl)));
                WriteLiteral("\">\r\n                ");
                Write(Html.IconImage("add"));
                WriteLiteral(" ");
                Write("New report".Localize());
                WriteLiteral("\r\n            </a>\r\n        </li>\r\n\r\n\r\n");

                // Delete uses show-on-check Any while Design and both previews use Single, and
                // only Delete adds a localized confirmation text.
                WriteLiteral("        <li><a href=\"");
                Write(Url.Action("Delete", Html.ViewContext.RequestContext.AllRouteValues().Merge("return", Html.ViewContext.HttpContext.Request.RawUrl)));
                WriteLiteral("\" data-show-on-check=\"Any\" data-command-type=\"AjaxPost\" data-confirm=\"");
                Write("Are you sure you want to delete these items?".Localize());
                WriteLiteral("\">\r\n            ");
                Write(Html.IconImage("delete"));
                WriteLiteral(" ");
                Write("Delete".Localize());
                WriteLiteral("\r\n        </a></li>\r\n        \r\n");

                WriteLiteral("        <li><a href=\"");
                Write(Url.Action("Design", Html.ViewContext.RequestContext.AllRouteValues().Merge("return", Html.ViewContext.HttpContext.Request.RawUrl)));
                WriteLiteral("\" data-show-on-check=\"Single\" data-command-type=\"AjaxPost\">\r\n            ");
                Write(Html.IconImage(IconImagePredefined.Table));
                WriteLiteral(" ");
                Write("Design".Localize());
                WriteLiteral("\r\n        </a></li>\r\n        \r\n");

                WriteLiteral("        <li><a href=\"");
                Write(Url.Action("Preview", Html.ViewContext.RequestContext.AllRouteValues().Merge("return", Html.ViewContext.HttpContext.Request.RawUrl)));
                WriteLiteral("\" data-show-on-check=\"Single\" data-command-type=\"AjaxPost\">\r\n            ");
                Write(Html.IconImage(IconImagePredefined.Preview));
                WriteLiteral(" ");
                Write("Preview".Localize());
                WriteLiteral("\r\n        </a></li>\r\n        \r\n");

                WriteLiteral("        <li><a href=\"");
                Write(Url.Action("PreviewPdf", Html.ViewContext.RequestContext.AllRouteValues().Merge("return", Html.ViewContext.HttpContext.Request.RawUrl)));
                WriteLiteral("\" data-show-on-check=\"Single\" data-command-type=\"AjaxPost\">\r\n            ");
                Write(Html.IconImage(IconImagePredefined.Preview));
                WriteLiteral(" ");
                Write("Preview PDF".Localize());
                WriteLiteral("\r\n        </a></li>\r\n        \r\n");

                // Extension toolbar groups for the current request come after the fixed actions,
                // each rendered through the _ToolbarGroupButtons partial.
                foreach (var item in Telnoren.CMS.Sites.Extension.UI.TopToolbar.ToolbarButtons.GetToolbarButtons(Html.ViewContext.RequestContext))
                {
                    Write(Html.Partial("_ToolbarGroupButtons", item));
                }
                WriteLiteral("        \r\n    </ul>\r\n");
            });

            WriteLiteral("\r\n<div class=\"topbar clearfix\">\r\n    <h1 class=\"title left\">\r\n        ");
            Write(ViewBag.Title);
            WriteLiteral("</h1>\r\n        ");
            Write(Html.Partial("_Search"));
            WriteLiteral("\r\n</div>\r\n\r\n");

            // The expression ignores its lambda parameter and reads Model.Reports directly.
            Write(Html.GridForModel2<Elvavex.Controllers.ReportsModel, Elvavex.Reports.Models.ReportDefinition>(m => Model.Reports));
            WriteLiteral("\r\n\r\n");
        }
    }
}
