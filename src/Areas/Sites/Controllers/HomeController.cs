/*
 * Gathers the lists that the Relation view draws: the content databases, the memberships and the
 * sites. Each item gets a link into the DevelopeModule or ElvavexModule area. Each site also
 * refers to its repository and its membership by their positions in the first two lists.
 */
using System.Linq;
using System.Web.Mvc;
using Telnoren.CMS.Content.Models;
using Telnoren.CMS.Sites.Models;

namespace Telnoren.CMS.Web.Areas.Sites.Controllers
{
    public class HomeController : Controller
    {
        // The start page: the sites, content databases and memberships, each site joined to its repository and membership.
        public ActionResult Relation()
        {
            // Both lists are materialized up front, so FindIndex can run on them and the indexes
            // given to sites match the order in the ViewBag lists.
            var databases = Repository.All().ToList();
            var memberships = Telnoren.CMS.Membership.Models.Membership.All().ToList();
            // Each database links to the DebugSql action for its repository, and its text falls
            // back to the name when there is no display name.
            ViewBag.Databases = databases.Select(r => new { name = r.Name, text = r.DisplayName ?? r.Name, url = Url.Action("DebugSql", "Debug", new { area = "DevelopeModule", repositoryName = r.Name }) }).ToList();
            ViewBag.Memberships = memberships.Select(m => new { name = m.Name, text = m.Name, url = Url.Action("Create", "Membership", new { area = "ElvavexModule", membershipName = m.Name }) }).ToList();
            // num is the site's position, and membership and content are indexes into the lists
            // above, or -1 when no name matches. For example, a site whose repository is the
            // second database gets content 1.
            ViewBag.Sites = Site.All().Select((s, i) => new
            {
                num = i,
                name = s.Name,
                text = s.DisplayName ?? s.Name,
                url = Url.Action("Index", "Modules", new { area = "DevelopeModule", siteName = s.Name }),
                membership = memberships.FindIndex(m => m.Name == s.Membership),
                content = databases.FindIndex(r => r.Name == s.Repository)
            }).ToList();
            return View();
        }
    }
}
