/*
 * Manages the modules placed on the current site's pages, where each page position holds a config
 * keyed by its ModuleKey. Listing, deleting and exporting gather positions across all pages and
 * select them by that key. Editing finds one position by page UUID and position id, binds the
 * posted form into its config and saves the whole site. AutoComplete offers values for a config
 * property: either the repository's folders or the values that other modules of the same config
 * type already hold.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using Develope.Models;
using Develope.SiteModules;
using Newtonsoft.Json;
using Telnoren.CMS.Common;
using Telnoren.CMS.Sites.Models;

namespace Develope.Controllers
{
    // The modules placed on the current site's pages.
    public class ModulesController : Controller
    {
        public ActionResult Index(string search)
        {
            // One row per position, so a page with three modules gives three rows, each showing
            // that page's name and title.
            var modules = Site.RequireCurrent().Pages.SelectMany(p => p.Positions.Select(m => new SiteModule { Key = m.Config.ModuleKey, Type = m.Module, Page = p.Name, Title = p.Title }));
            if (!string.IsNullOrEmpty(search))
            {
                // The search matches key, module type, page name or page title as a substring
                // ignoring case; null values are skipped.
                modules = modules.Where(m => new[] { m.Key, m.Type, m.Page, m.Title }.Any(v => v != null && v.IndexOf(search, StringComparison.OrdinalIgnoreCase) >= 0));
            }
            return View(new SiteModulesModel { AllModules = modules.ToList() });
        }

        [HttpPost]
        public ActionResult Delete(string[] select)
        {
            var site = Site.RequireCurrent();
            foreach (var page in site.Pages)
            {
                // A null selection removes nothing, though the site is still saved. A selected key
                // is removed from every page it appears on.
                page.Positions.RemoveAll(p => (select ?? new string[0]).Contains(p.Config.ModuleKey));
            }
            site.Save();
            return Json(new { Success = true });
        }

        // The checked modules' configs as a JSON file.
        [HttpPost]
        public ActionResult Export(string[] select)
        {
            var modules = Site.RequireCurrent().Pages.SelectMany(p => p.Positions).Where(p => (select ?? new string[0]).Contains(p.Config.ModuleKey)).ToList();
            // Whole positions are serialized, not only their configs, using the data store's JSON
            // settings.
            var json = JsonConvert.SerializeObject(modules, Formatting.Indented, DataStore.Settings);
            return File(Encoding.UTF8.GetBytes(json), "application/json", "modules.json");
        }

        /// <summary>
        /// Throws a 404 unless the page and the position on it both exist; the config is then
        /// stamped with both ids.
        /// </summary>
        PagePosition Position(Site site, string pageUUID, string positionId)
        {
            var page = site.Pages.FirstOrDefault(p => p.UUID == pageUUID);
            var position = page == null ? null : page.Positions.FirstOrDefault(p => p.Id == positionId);
            if (position == null)
            {
                throw new HttpException(404, "Module not found.");
            }
            position.Config.PageUUID = pageUUID;
            position.Config.PagePositionId = positionId;
            return position;
        }

        public ActionResult ModuleConfigEdit(string pageUUID, string positionId)
        {
            return View(Position(Site.RequireCurrent(), pageUUID, positionId).Config);
        }

        // Stores the posted config of the module; the module shows it from then on.
        [HttpPost, ValidateInput(false)]
        public ActionResult ModuleConfigEdit(string pageUUID, string positionId, FormCollection form)
        {
            var site = Site.RequireCurrent();
            var config = Position(site, pageUUID, positionId).Config;
            // Binding writes into the config held by the loaded site, so a valid post needs only
            // the site to be saved.
            Develope.Helpers.DevelopeModelBinder.BindInto(ControllerContext, config, null, ModelState, ValueProvider);
            if (!ModelState.IsValid)
            {
                return Json(new { Success = false, Messages = ModelState.Values.SelectMany(v => v.Errors).Select(e => e.ErrorMessage) });
            }
            // The ids that Position stamped are cleared before the site is saved.
            config.PageUUID = null;
            config.PagePositionId = null;
            site.Save();
            return Json(new { Success = true });
        }
    }
}

namespace Elvavex.Controllers
{
    public class ElvavexController : Controller
    {
        // The values a property can be picked from: the repository's folders for FolderName,
        // else the values the site's modules of that config type already hold.
        [HttpPost]
        public ActionResult AutoComplete(string propertyName, string modelType, string term)
        {
            var site = Site.Current;
            IEnumerable<KeyValuePair<string, string>> options = new List<KeyValuePair<string, string>>();
            if (site != null && propertyName == "FolderName")
            {
                var repository = site.GetRepository();
                // Folder options use "friendly text (full name)" as the label and the full name as
                // the value; a site without a repository gives none.
                options = repository == null ? options : repository.Folders.Select(f => new KeyValuePair<string, string>(f.FriendlyText + " (" + f.FullName + ")", f.FullName));
            }
            else if (site != null)
            {
                // Configs are matched by the full name of their runtime type, and the property is
                // read by reflection. A property the type lacks yields an empty string, which is
                // dropped along with the other empty values.
                var configs = site.Pages.SelectMany(p => p.Positions).Select(p => p.Config).Where(c => c.GetType().FullName == modelType);
                options = configs.Select(c => Convert.ToString(c.GetType().GetProperty(propertyName)?.GetValue(c))).Where(v => !string.IsNullOrEmpty(v))
                    .Distinct().Select(v => new KeyValuePair<string, string>(v, v));
            }
            return Json(Match(options, term).Select(o => new { label = o.Key, value = o.Value }));
        }

        // The options whose label or value holds the term, ignoring case; all of them for no term.
        public static IEnumerable<KeyValuePair<string, string>> Match(IEnumerable<KeyValuePair<string, string>> options, string term)
        {
            return options.Where(o => string.IsNullOrEmpty(term)
                || o.Key.IndexOf(term, StringComparison.OrdinalIgnoreCase) >= 0
                || o.Value.IndexOf(term, StringComparison.OrdinalIgnoreCase) >= 0).ToList();
        }
    }
}
