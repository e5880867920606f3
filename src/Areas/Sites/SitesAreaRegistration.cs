/*
 * Registers the Sites area, with one route for its controllers.
 */
using System.Web.Mvc;

namespace Telnoren.CMS.Web.Areas.Sites
{
    public class SitesAreaRegistration : AreaRegistration
    {
        public override string AreaName
        {
            get { return "Sites"; }
        }

        public override void RegisterArea(AreaRegistrationContext context)
        {
            // Only controllers in Telnoren.CMS.Web.Areas.Sites or the namespaces beneath it serve
            // Sites/{controller}/{action}, with Index as the default.
            context.MapRoute("Sites", "Sites/{controller}/{action}", new { action = "Index" }, new[] { "Telnoren.CMS.Web.Areas.Sites.*" });
        }
    }
}
