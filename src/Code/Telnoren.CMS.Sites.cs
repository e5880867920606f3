/*
 * Loads and saves sites and memberships as JSON files under the data folder through DataStore, and
 * answers per-request questions from them. Site.Current reads the request's siteName value once
 * per request and keeps the result, null included, in HttpContext.Items; labels, styles,
 * administrator checks and permission checks start from it. A membership keeps all its users and
 * roles in one file, so permission checks are lookups in loaded lists. Toolbar groups live in a
 * static list and are matched against the route's area, controller and action.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Newtonsoft.Json;
using Telnoren.CMS.Common;
using Telnoren.Web.Mvc;

namespace Telnoren.CMS.Sites.Models
{
    // A site: App_Data/Sites/{Name}/site.json.
    public class Site
    {
        public string Name { get; set; }
        public string DisplayName { get; set; }
        public string Repository { get; set; }
        public string Membership { get; set; }
        public bool Offline { get; set; }
        public List<string> Styles { get; set; } = new List<string>();
        public Dictionary<string, string> Labels { get; set; } = new Dictionary<string, string>();
        public List<Page> Pages { get; set; } = new List<Page>();
        public List<MenuItem> Menu { get; set; } = new List<MenuItem>();
        public List<Elvavex.Reports.Models.ReportDefinition> Reports { get; set; } = new List<Elvavex.Reports.Models.ReportDefinition>();

        /// <summary>
        /// The same value as Name.
        /// </summary>
        public string FullName
        {
            get { return Name; }
        }

        // The site named by the request's siteName value.
        public static Site Current
        {
            get
            {
                var context = HttpContext.Current;
                if (context == null)
                {
                    return null;
                }
                // Contains is checked rather than a null value, so a request naming no site or a
                // missing one caches null too and Load is not repeated.
                if (!context.Items.Contains(typeof(Site)))
                {
                    var routeData = context.Request.RequestContext.RouteData;
                    var name = new RequestContext(context.Request.RequestContext.HttpContext, routeData).GetRequestValue("siteName");
                    // Load returns null for a name DataStore.IsName rejects or for a site without
                    // a site.json.
                    context.Items[typeof(Site)] = Load(name);
                }
                return (Site)context.Items[typeof(Site)];
            }
        }

        // The current site, else the first the stores hold (for the admin screens, which may be opened without a site).
        public static Site CurrentOrFirst
        {
            get { return Current ?? All().FirstOrDefault(); }
        }

        // The current site, for the screens that need one: a 404 when the request names none.
        public static Site RequireCurrent()
        {
            var site = Current;
            if (site == null)
            {
                throw new HttpException(404, "Site not found.");
            }
            return site;
        }

        public static IEnumerable<Site> All()
        {
            // Lazy: each enumeration reads the files again. Folders without a readable site.json
            // are skipped.
            return DataStore.Names("Sites").Select(Load).Where(s => s != null);
        }

        public static Site Load(string name)
        {
            if (!DataStore.IsName(name))
            {
                return null;
            }
            var site = DataStore.Read<Site>(DataStore.PathOf("Sites", name, "site.json"));
            if (site != null)
            {
                // The folder name wins over any Name stored in the file, so a copied folder loads
                // under its new name.
                site.Name = name;
            }
            return site;
        }

        public void Save()
        {
            // Written under the current Name, so changing Name and saving creates a new folder and
            // leaves the old one.
            DataStore.Write(DataStore.PathOf("Sites", Name, "site.json"), this);
        }

        public Telnoren.CMS.Content.Models.Repository GetRepository()
        {
            return Telnoren.CMS.Content.Models.Repository.Load(Repository);
        }

        public Telnoren.CMS.Membership.Models.Membership GetMembership()
        {
            // Null when Membership is not a usable file name or its file does not exist.
            return Telnoren.CMS.Membership.Models.Membership.Load(Membership);
        }
    }

    public class Authorization
    {
    }

    // A page of a site: its URL name, head texts and the modules placed on it.
    public class Page
    {
        public string UUID { get; set; }
        public string Name { get; set; }
        public string Title { get; set; }
        public string SeoTitle { get; set; }
        public string Description { get; set; }
        public string Keywords { get; set; }
        public List<PagePosition> Positions { get; set; } = new List<PagePosition>();
    }

    // An item of the site's menu, shown by the tree module whose ModuleKey its ConfigKey names.
    public class MenuItem
    {
        public string ConfigKey { get; set; }
        public string Title { get; set; }
        public int Sequence { get; set; }
        public bool Published { get; set; }
        public string Target { get; set; }
        public string Url { get; set; }
        public string PageUUID { get; set; }
    }

    public class PagePosition
    {
        public string Id { get; set; }
        public string Module { get; set; }
        /// <summary>
        /// DataStore's settings use TypeNameHandling.Auto, so a derived config type is written with
        /// its type name and read back as that type.
        /// </summary>
        public Develope.SiteModules.ModuleConfigBase Config { get; set; }
    }
}

namespace Telnoren.CMS.Membership.Models
{
    public class MembershipUser
    {
        public string UserName { get; set; }
        public string Email { get; set; }
        public string PasswordHash { get; set; }
        public string FirstName { get; set; }
        public string Surname { get; set; }
        public string Phone { get; set; }
        public bool IsAdministrator { get; set; }
        public List<string> Roles { get; set; } = new List<string>();
    }

    public class MembershipRole
    {
        public string Name { get; set; }
        public List<string> Permissions { get; set; } = new List<string>();
    }

    // A membership and its users: App_Data/Memberships/{Name}.json.
    public class Membership
    {
        public string Name { get; set; }
        public bool LoginByEmail { get; set; }
        public List<MembershipUser> Users { get; set; } = new List<MembershipUser>();
        public List<MembershipRole> Roles { get; set; } = new List<MembershipRole>();

        public static IEnumerable<Membership> All()
        {
            var path = DataStore.PathOf("Memberships");
            // One membership per *.json file, named by the file name without extension and ordered
            // by that name.
            return System.IO.Directory.Exists(path)
                ? System.IO.Directory.GetFiles(path, "*.json").Select(f => Load(System.IO.Path.GetFileNameWithoutExtension(f))).OrderBy(m => m.Name)
                : Enumerable.Empty<Membership>();
        }

        public static Membership Load(string name)
        {
            if (!DataStore.IsName(name))
            {
                return null;
            }
            var membership = DataStore.Read<Membership>(DataStore.PathOf("Memberships", name + ".json"));
            if (membership != null)
            {
                // The file name overrides any stored Name, as with sites.
                membership.Name = name;
            }
            return membership;
        }

        public void Save()
        {
            DataStore.Write(DataStore.PathOf("Memberships", Name + ".json"), this);
        }

        public MembershipUser GetUser(string userName)
        {
            // User names match ignoring case, so "Ann" finds "ann". Returns the first match, or
            // null.
            return Users.FirstOrDefault(u => string.Equals(u.UserName, userName, StringComparison.OrdinalIgnoreCase));
        }

        public bool HasPermission(string userName, string permission)
        {
            var user = GetUser(userName);
            // Administrators pass every check. Other users need a role that lists the permission,
            // and role names must match exactly, so "Editors" does not match "editors".
            return user != null && (user.IsAdministrator || Roles.Any(r => user.Roles.Contains(r.Name) && r.Permissions.Contains(permission)));
        }

        public static string HashPassword(string password, string salt)
        {
            using (var sha = SHA256.Create())
            {
                // Salt "ab" and password "pw" hash the UTF-8 bytes of "abpw", and the result reads
                // "ab:" plus the Base64 digest. The salt travels in the result.
                return salt + ":" + Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(salt + password)));
            }
        }
    }
}

namespace Telnoren.CMS.Sites.Services
{
    using Telnoren.CMS.Membership.Models;

    public class UserManager
    {
        // An administrator is a user marked so in the current site's membership, or in any membership when no site is current.
        public bool IsAdministrator(string userName)
        {
            var site = Telnoren.CMS.Sites.Models.Site.Current;
            // With a site, only its membership counts, and a missing one gives false. Without a
            // site, every membership file is loaded.
            var memberships = site != null ? new[] { site.GetMembership() }.Where(m => m != null) : Membership.All();
            return memberships.Any(m => m.GetUser(userName) != null && m.GetUser(userName).IsAdministrator);
        }
    }

    public static class ServiceFactory
    {
        /// <summary>
        /// One instance is shared by all callers. It keeps no state, so sharing is harmless.
        /// </summary>
        public static readonly UserManager UserManager = new UserManager();
    }
}

namespace Telnoren.CMS.Sites.Globalization
{
    using Telnoren.CMS.Sites.Models;

    public static class SiteLabel
    {
        // The current site's own text for the key, else the default text.
        public static string Label(string defaultText, string key, string category)
        {
            string text;
            var site = Site.Current;
            // Category "Form" and key "Save" look up "Form.Save". An empty category looks up the
            // key alone.
            var fullKey = string.IsNullOrEmpty(category) ? key : category + "." + key;
            return site != null && site.Labels.TryGetValue(fullKey, out text) ? text : defaultText;
        }
    }
}

namespace Telnoren.CMS.Sites.View
{
    using Telnoren.CMS.Sites.Models;

    public class FrontHtmlHelper
    {
        public FrontHtmlHelper(HtmlHelper html)
        {
            Html = html;
        }

        public HtmlHelper Html { get; private set; }

        public IHtmlString RegisterStyles()
        {
            var site = Site.Current;
            var url = new UrlHelper(Html.ViewContext.RequestContext);
            // One link tag per style, each resolved through Url.Content so "~/" paths become
            // application paths, then attribute-encoded. Without a site the result is empty.
            return new HtmlString(string.Concat((site == null ? new List<string>() : site.Styles)
                .Select(s => string.Format("<link rel=\"stylesheet\" type=\"text/css\" href=\"{0}\" />\r\n", HttpUtility.HtmlAttributeEncode(url.Content(s))))));
        }
    }

    public static class FrontHtmlExtensions
    {
        public static FrontHtmlHelper FrontHtml(this HtmlHelper html)
        {
            return new FrontHtmlHelper(html);
        }
    }
}

namespace Telnoren.CMS.Sites.Extension.UI.TopToolbar
{
    public class ToolbarButton
    {
        public string Text { get; set; }
        public string Icon { get; set; }
        public string ActionName { get; set; }
        public string CommandType { get; set; }
        public string ShowOnCheck { get; set; }
        public string Confirm { get; set; }
    }

    public class ToolbarGroup
    {
        public string Name { get; set; }
        public string Area { get; set; }
        public string Controller { get; set; }
        public string Action { get; set; }
        public List<ToolbarButton> Buttons { get; set; } = new List<ToolbarButton>();
    }

    // The toolbar groups that extensions register for a screen (area, controller and action; an empty one fits any).
    public static class ToolbarButtons
    {
        /// <summary>
        /// A static list shared by every request. Registered groups stay for the life of the
        /// application.
        /// </summary>
        public static readonly List<ToolbarGroup> Groups = new List<ToolbarGroup>();

        public static IEnumerable<ToolbarGroup> GetToolbarButtons(RequestContext requestContext)
        {
            // A group field left empty matches any value. Otherwise it must equal the request's
            // value, ignoring case.
            Func<string, string, bool> fits = (wanted, value) => string.IsNullOrEmpty(wanted) || string.Equals(wanted, value, StringComparison.OrdinalIgnoreCase);
            // The area comes from the route's data tokens, not its values. A route without an area
            // gives "".
            var area = Convert.ToString(requestContext.RouteData.DataTokens["area"]);
            return Groups.Where(g => fits(g.Area, area)
                && fits(g.Controller, requestContext.GetRequestValue("controller"))
                && fits(g.Action, requestContext.GetRequestValue("action"))).ToList();
        }
    }
}
