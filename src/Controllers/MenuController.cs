/*
 * Adds items to the current site's menu. The GET form lists the site's pages. The post checks the
 * chosen kind, builds a MenuItem and, for a new page, creates that page too, then saves the site
 * once. GetNewPageName suggests a new page's address by turning a title into a lowercase slug and
 * adding a number until the slug is free.
 */
using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Mvc;
using Telnoren.CMS.Sites.Models;
using Telnoren.Globalization;

namespace Elvavex.Controllers
{
    // The items of the site's menu: a URL, an existing page, or a new page.
    public class MenuController : Controller
    {
        public ActionResult Create(string configKey)
        {
            ViewBag.Pages = Site.RequireCurrent().Pages;
            return View(new CreateMenuModel { Type = MenuItemType.Url, ConfigKey = configKey });
        }

        [HttpPost]
        public ActionResult Create(CreateMenuModel model)
        {
            var site = Site.RequireCurrent();
            // A Page item must name the UUID of a page that exists; Url items get no check here.
            if (model.Type == MenuItemType.Page && site.Pages.All(p => p.UUID != model.PageUUID))
            {
                ModelState.AddModelError("PageUUID", "Choose a page.".Localize());
            }
            // The address is compared with page names ignoring case, so "About" is refused when
            // "about" exists.
            if (model.Type == MenuItemType.NewPage && (string.IsNullOrEmpty(model.PageUrl) || site.Pages.Any(p => string.Equals(p.Name, model.PageUrl, StringComparison.OrdinalIgnoreCase))))
            {
                ModelState.AddModelError("PageUrl", "The page address is empty or taken.".Localize());
            }
            if (!ModelState.IsValid)
            {
                return Json(new { Success = false, Messages = ModelState.Values.SelectMany(v => v.Errors).Select(e => e.ErrorMessage) });
            }
            var item = new MenuItem { ConfigKey = model.ConfigKey, Title = model.Title, Sequence = model.Sequence, Published = model.Published, Target = model.Target };
            if (model.Type == MenuItemType.Url)
            {
                item.Url = model.Url;
            }
            else if (model.Type == MenuItemType.Page)
            {
                item.PageUUID = model.PageUUID;
            }
            else
            {
                // PageType holds the UUID of a page whose positions are copied; when no page
                // matches, the new page gets no copied positions.
                var template = site.Pages.FirstOrDefault(p => p.UUID == model.PageType);
                // The page gets a 32-hex-digit UUID (format "N", no hyphens); its title falls back
                // to the item's title when PageTitle is empty.
                var page = new Page { UUID = Guid.NewGuid().ToString("N"), Name = model.PageUrl, Title = string.IsNullOrEmpty(model.PageTitle) ? model.Title : model.PageTitle };
                if (template != null)
                {
                    page.Positions = Develope.Helpers.ReflectionHelper.Clone(template.Positions);
                }
                // The page is added before the item points at it, and the single Save below writes
                // both.
                site.Pages.Add(page);
                item.PageUUID = page.UUID;
            }
            site.Menu.Add(item);
            site.Save();
            return Json(new { Success = true });
        }

        // A page address made from the title: lower-case letters and digits joined by "-", unique among the site's pages.
        [HttpPost]
        public ActionResult GetNewPageName(string title)
        {
            var site = Site.RequireCurrent();
            var name = NewPageName(title, site.Pages.Select(p => p.Name));
            return Json(string.IsNullOrEmpty(name)
                ? (object)new { Success = false, Model = "", Message = "Enter the title first.".Localize() }
                : new { Success = true, Model = name, Message = "" });
        }

        public static string NewPageName(string title, System.Collections.Generic.IEnumerable<string> taken)
        {
            // FormD splits accented letters into base letter plus mark, and the marks are dropped,
            // so "Café" becomes "Cafe".
            var plain = new string((title ?? "").Normalize(NormalizationForm.FormD).Where(c => System.Globalization.CharUnicodeInfo.GetUnicodeCategory(c) != System.Globalization.UnicodeCategory.NonSpacingMark).ToArray());
            // Each run of other characters becomes one "-": "Cafe Menu!" becomes "cafe-menu-" and
            // is trimmed to "cafe-menu"; a title of "!!!" ends empty.
            var name = Regex.Replace(plain.ToLowerInvariant(), "[^a-z0-9]+", "-").Trim('-');
            if (name.Length == 0)
            {
                return name;
            }
            var candidate = name;
            // Suffixes start at 2: with "cafe-menu" and "cafe-menu-2" taken, the result is
            // "cafe-menu-3".
            for (var i = 2; taken.Contains(candidate, StringComparer.OrdinalIgnoreCase); i++)
            {
                candidate = name + "-" + i;
            }
            return candidate;
        }
    }
}
