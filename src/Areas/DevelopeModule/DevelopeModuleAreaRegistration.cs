/*
 * Registers the DevelopeModule area, with one route for its controllers.
 */
using System.Web.Mvc;

namespace Develope
{
    public class DevelopeModuleAreaRegistration : AreaRegistration
    {
        public override string AreaName
        {
            get { return "DevelopeModule"; }
        }

        public override void RegisterArea(AreaRegistrationContext context)
        {
            // The URL takes the form DevelopeModule/{controller}/{action}, with Index as the
            // default action, and only controllers in Develope or the namespaces beneath it are
            // matched.
            context.MapRoute("DevelopeModule", "DevelopeModule/{controller}/{action}", new { action = "Index" }, new[] { "Develope.*" });
        }
    }
}
