/*
 * Edits configs. GET shows a config, or the system config, wrapped with its data file path and the
 * current site. POST turns the posted type name into a config type, binds the form into that type,
 * saves it and answers with JSON.
 */
using System;
using System.Web.Mvc;
using Develope.Cms.Config;
using Telnoren.CMS.Common;
using Telnoren.CMS.Sites.Models;

namespace Develope.Controllers
{
    public class ConfigController : Controller
    {
        ConfigWrapper Wrap(ConfigBase config)
        {
            // A uuid of "abc" gives the data file "Configs/abc.json". A new, empty Site is used
            // when no site is current.
            return new ConfigWrapper { UUID = config.UUID, Config = config, DataFile = "Configs/" + config.UUID + ".json", Site = Site.Current ?? new Site() };
        }

        public ActionResult SystemConfig()
        {
            return View("Edit", Wrap(Telnoren.CMS.Common.SystemConfig.Current));
        }

        public ActionResult Edit(string uuid)
        {
            var config = ConfigBase.Load(uuid);
            return config == null ? (ActionResult)HttpNotFound() : View(Wrap(config));
        }

        // Saves the posted config as the type it was shown with (a config type of this program only).
        [HttpPost]
        public ActionResult Edit(string uuid, string configTypeName)
        {
            var type = typeof(ConfigBase).Assembly.GetType(configTypeName ?? "");
            // Only a type in ConfigBase's assembly, found by its full name and deriving from
            // ConfigBase, is accepted.
            if (type == null || !typeof(ConfigBase).IsAssignableFrom(type))
            {
                return HttpNotFound();
            }
            // A stored config of that uuid is bound into when one exists; otherwise a new instance
            // of the posted type is.
            var config = (ConfigBase)(ConfigBase.Load(uuid) ?? Activator.CreateInstance(type));
            Develope.Helpers.DevelopeModelBinder.BindInto(ControllerContext, config, "Config", ModelState, ValueProvider);
            // A stored config whose type differs from the posted one is rejected, as is any
            // binding error.
            if (config.GetType() != type || !ModelState.IsValid)
            {
                return Json(new { Success = false, Messages = new[] { "Invalid config." } });
            }
            // The uuid is set after binding, so the config is always saved under the uuid of the
            // request.
            config.UUID = uuid;
            config.Save();
            return Json(new { Success = true });
        }
    }
}
