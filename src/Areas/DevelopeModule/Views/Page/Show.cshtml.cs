/*
 * Writes the head through the RenderHead partial, then goes through the page's positions in order.
 * For each position it looks up the module type by name in SiteModuleTypes and passes that type's
 * area, controller and action to the LocalSiteAction partial. The site, page and position go along
 * with them, and each module's output is wrapped in its own div.
 */
namespace Telnoren.Views.Precompiled.Areas.DevelopeModule.Views.Page
{
    using System.Web.Mvc;
    using System.Web.Mvc.Html;
    using System.Web.Routing;

    // A site page in the Front layout: its head, then each placed module as a child action of its controller.
    [System.Web.WebPages.PageVirtualPathAttribute("~/Areas/DevelopeModule/Views/Page/Show.cshtml")]
    public class Show_view : System.Web.Mvc.WebViewPage<Telnoren.CMS.Sites.Models.Page>
    {
        public override void Execute()
        {
            Layout = "~/Areas/DevelopeModule/Views/Shared/Front.cshtml";
            WriteLiteral("<!DOCTYPE html>\r\n<html>\r\n<head>\r\n<meta charset=\"utf-8\" />\r\n");
            Write(Html.Partial("RenderHead", new Develope.Controllers.DevelopeRenderHeadModel { RenderSeo = true, RenderStyles = true, Page = Model }));
            WriteLiteral("<link rel=\"stylesheet\" href=\"/Scripts/lib/lightbox.min.css\" />\r\n<script src=\"/Scripts/lib/jquery.min.js\"></script>\r\n<script src=\"/Scripts/lib/lightbox.min.js\"></script>\r\n<script src=\"/Scripts/site.js\"></script>\r\n</head>\r\n<body>\r\n");
            foreach (var position in Model.Positions)
            {
                // Get uses First, so a position whose module name matches no registered type
                // throws, and the rendering stops there.
                var module = Develope.SiteModules.SiteModuleTypes.Get(position.Module);
                // The site name is copied from the current request's route data, so the child
                // action sees the same site this page was served for.
                var routeValues = new RouteValueDictionary
                {
                    { "area", module.Area },
                    { "siteName", ViewContext.RouteData.Values["siteName"] },
                    { "pageName", Model.Name },
                    { "positionId", position.Id }
                };
                WriteLiteral("<div class=\"position position-" + position.Id + "\">\r\n");
                // The target action travels in ViewData rather than in the model, which is null.
                Write(Html.Partial("LocalSiteAction", null, new ViewDataDictionary { { "Action", module.Action }, { "Controller", module.Controller }, { "RouteValues", routeValues } }));
                WriteLiteral("</div>\r\n");
            }
            WriteLiteral("</body>\r\n</html>\r\n");
        }
    }
}
