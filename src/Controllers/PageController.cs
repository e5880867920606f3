using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Telnoren.CMS.Sites.Models;

namespace Develope.Controllers
{
    public class PageController : Controller
    {
        // A page of a site: its head and each module placed on it; an offline site answers with the maintenance page.
        public ActionResult Show(string siteName, string pageName)
        {
            var site = Site.Current;
            var page = site == null ? null : site.Pages.FirstOrDefault(p => string.Equals(p.Name, pageName, StringComparison.OrdinalIgnoreCase));
            if (page == null)
            {
                throw new HttpException(404, "Page not found.");
            }
            if (site.Offline)
            {
                Response.StatusCode = 503;
                return View("ErrorPage_SiteOfflined");
            }
            return View(page);
        }
    }
}
