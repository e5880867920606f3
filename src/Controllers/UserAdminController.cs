using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Develope.Controllers.UserAdmin.Models;
using Telnoren.CMS.Common;
using Telnoren.CMS.Content.Models;
using Telnoren.CMS.Content.Query;
using Telnoren.CMS.Sites.Models;
using Telnoren.Globalization;

namespace Develope.Controllers
{
    public class UserAdminController : Controller
    {
        // The messages folder of the current site's repository (the first site's when none is named).
        internal static TextFolder MessageFolder()
        {
            var site = Site.CurrentOrFirst;
            var repository = site == null ? null : site.GetRepository();
            return repository == null ? null : repository.Folders.FirstOrDefault(f => f.SchemaName == "Message");
        }

        static StatsModel Stats()
        {
            return new StatsModel { GoogleStatsId = SystemConfig.Current.GoogleStatsId };
        }

        // The admin home: its widgets as child actions.
        public ActionResult Index()
        {
            ViewBag.Title = "Úvod".Localize();
            ViewBag.SelectedMenu = "link-home";
            return View(Stats());
        }

        public ActionResult Stats(string siteName)
        {
            return View(Stats());
        }

        [ChildActionOnly]
        public ActionResult StatsWidget()
        {
            return PartialView(Stats());
        }

        [ChildActionOnly]
        public ActionResult WeatherWidget()
        {
            return PartialView();
        }

        // The site's messages, newest first, with a detail link per message.
        [ChildActionOnly]
        public ActionResult DashboardContentsModule()
        {
            var folder = MessageFolder();
            if (folder == null)
            {
                return new EmptyResult();
            }
            ViewBag.Columns = new Dictionary<string, Column>
            {
                { "Subject", new Column { Name = "Subject", Label = "Předmět".Localize() } },
                { "UtcCreationDate", new Column { Name = "UtcCreationDate", Label = "Datum".Localize() } }
            };
            ViewBag.DetailUrl = "/DevelopeModule/Message/MessageText?siteName=" + Url.Encode(Site.CurrentOrFirst.Name) + "&UUID={UUID}";
            ViewBag.AllItemsUrl = "";
            ViewBag.Class = "dashboard-module messages";
            ViewBag.ModuleTitle = "Zprávy".Localize();
            return PartialView(new ContentQuery(folder) { Take = 10 });
        }
    }

    public class MessageController : Controller
    {
        // A message of the site's repository, shown whole.
        public ActionResult MessageText(string uuid)
        {
            var folder = UserAdminController.MessageFolder();
            var content = folder == null ? null : Telnoren.CMS.Content.Services.ContentStore.For(folder.Repository).Get(folder, uuid);
            if (content == null)
            {
                return HttpNotFound();
            }
            return View(Develope.Models.Contents.ContentBase.From<Develope.Models.Contents.Message>(content));
        }
    }
}
