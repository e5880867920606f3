/*
 * Builds the admin dashboard from child actions of the current controller, written into one
 * dashboard block in a fixed order.
 */
namespace Telnoren.Views.Precompiled.Areas.DevelopeModule.Views.UserAdmin
{
    using System.Web.Mvc.Html;

    // The admin home: the statistics widget (when a statistics id is configured), the weather and the messages.
    [System.Web.WebPages.PageVirtualPathAttribute("~/Areas/DevelopeModule/Views/UserAdmin/Index.cshtml")]
    public class Index_view : System.Web.Mvc.WebViewPage<Develope.Controllers.UserAdmin.Models.StatsModel>
    {
        public override void Execute()
        {
            Layout = "~/Views/Shared/DevelopeLayout.cshtml";
            WriteLiteral("<h1>");
            Write(ViewBag.Title);
            WriteLiteral("</h1>\r\n<div class=\"dashboard\">\r\n");
            // An empty or null statistics id skips the StatsWidget call entirely, while the
            // weather and messages widgets are always rendered.
            if (!string.IsNullOrEmpty(Model.GoogleStatsId))
            {
                Write(Html.Action("StatsWidget"));
            }
            Write(Html.Action("WeatherWidget"));
            Write(Html.Action("DashboardContentsModule"));
            WriteLiteral("</div>\r\n");
        }
    }
}
