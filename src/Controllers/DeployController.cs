/*
 * Reads and writes a site's deploy locations as JSON through DataStore. Both actions answer 404
 * when no site is current.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Newtonsoft.Json;
using Telnoren.CMS.Common;
using Telnoren.CMS.Sites.Models;

namespace Develope.Controllers
{
    // The site's deploy settings: App_Data/Sites/{site}/deploy.json.
    public class DeployController : Controller
    {
        public class DeployLocation
        {
            /// <summary>
            /// The file uses the keys "name" and "path", so DeployPath is stored as "path".
            /// </summary>
            [JsonProperty("name")]
            public string Name { get; set; }
            [JsonProperty("path")]
            public string DeployPath { get; set; }
        }

        public class ConfigModel
        {
            public DateTime? LastDeploy { get; set; }
            /// <summary>
            /// Starts as an empty list, so a new model, or a file without locations, still has
            /// Locations.
            /// </summary>
            public List<DeployLocation> Locations { get; set; } = new List<DeployLocation>();
        }

        static string FileOf(Site site)
        {
            return DataStore.PathOf("Sites", site.Name, "deploy.json");
        }

        public ActionResult Config()
        {
            var site = Site.Current;
            if (site == null)
            {
                return HttpNotFound();
            }
            // When Read gives null, the page opens with an empty model.
            return View(DataStore.Read<ConfigModel>(FileOf(site)) ?? new ConfigModel());
        }

        [HttpPost]
        public ActionResult Config(ConfigModel model)
        {
            var site = Site.Current;
            if (site == null)
            {
                return HttpNotFound();
            }
            var stored = DataStore.Read<ConfigModel>(FileOf(site)) ?? new ConfigModel();
            // LastDeploy is taken from the stored file, so the posted form cannot change it.
            model.LastDeploy = stored.LastDeploy;
            DataStore.Write(FileOf(site), model);
            return Json(new { Success = true });
        }
    }
}
