/*
 * Shows the module edit view without a model.
 */
using System.Web.Mvc;

namespace Elvavex.Controllers
{
    public class ModulesController : Controller
    {
        public ActionResult Edit()
        {
            return View();
        }
    }
}
