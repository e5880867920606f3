/*
 * Registers the ElvavexModule area, with one route for its controllers.
 */
using System.Web.Mvc;

namespace Elvavex
{
    public class ElvavexModuleAreaRegistration : AreaRegistration
    {
        public override string AreaName
        {
            get { return "ElvavexModule"; }
        }

        public override void RegisterArea(AreaRegistrationContext context)
        {
            // Routes take the form ElvavexModule/{controller}/{action}, with Index as the default,
            // and only controllers in Elvavex or beneath it are matched.
            context.MapRoute("ElvavexModule", "ElvavexModule/{controller}/{action}", new { action = "Index" }, new[] { "Elvavex.*" });
        }
    }
}
