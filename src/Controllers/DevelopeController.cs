using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Telnoren;

namespace Develope.Controllers
{
    public partial class DevelopeController : Controller
    {
        // The icon catalogue: one row per predefined icon, with its default and its green image.
        public ActionResult IconImages()
        {
            var names = Enum.GetNames(typeof(Develope.Helpers.IconImagePredefined)).Concat(Enum.GetNames(typeof(Elvavex.Helpers.IconImagePredefined)));
            var icons = names.Select(n => n.ToLowerInvariant()).Distinct().ToDictionary(
                n => n,
                n => new[] { IconImageExtensions.IconImage(null, n), IconImageExtensions.IconImage(null, n + " green") });
            return View("IconImages", icons);
        }
    }
}
