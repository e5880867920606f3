/*
 * Keeps the current site's report definitions. One controller lists, filters and deletes them by
 * name and sends creation to the report form. The other controller shows and saves that form,
 * finding the report by its exact name and creating it when missing.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Telnoren.CMS.Sites.Models;
using Telnoren.Globalization;

namespace Elvavex.Controllers
{
    // The site's report definitions.
    public class ReportAdminController : Controller
    {
        public ActionResult Index(string search)
        {
            // A report with no name counts as "" and so appears only when the search is empty.
            var reports = Site.RequireCurrent().Reports.Where(r => string.IsNullOrEmpty(search) || (r.Name ?? "").IndexOf(search, StringComparison.OrdinalIgnoreCase) >= 0);
            return View(new ReportsModel { Reports = reports.ToList() });
        }

        // A new report opens the report form, which stands in the DevelopeModule area.
        public ActionResult Create()
        {
            // The site's name and the caller's return query value are passed on; return needs @
            // because it is a C# keyword.
            return RedirectToAction("Edit", "ReportAdmin", new { area = "DevelopeModule", siteName = Site.RequireCurrent().Name, @return = Request.QueryString["return"] });
        }

        [HttpPost]
        public ActionResult Delete(string[] select)
        {
            var site = Site.RequireCurrent();
            site.Reports.RemoveAll(r => (select ?? new string[0]).Contains(r.Name));
            site.Save();
            return Json(new { Success = true });
        }
    }
}

namespace Develope.Controllers
{
    using Develope.Reports.Models;

    public class ReportAdminController : Controller
    {
        // The report form: name and type can be set only while the report is new.
        public ActionResult Edit(string name)
        {
            var site = Site.Current;
            var report = site == null ? null : site.Reports.FirstOrDefault(r => r.Name == name);
            // ViewBag.Dummy is true when no stored report has this name, and the form then starts
            // empty.
            ViewBag.Dummy = report == null;
            var model = new ReportDefinition();
            if (report != null)
            {
                model.Name = report.Name;
                model.ReportType = report.ReportType;
                model.DataSourceType = report.DataSourceType;
            }
            return View(model);
        }

        [HttpPost]
        public ActionResult Edit(ReportDefinition model)
        {
            var site = Site.Current;
            if (site == null)
            {
                return HttpNotFound();
            }
            if (string.IsNullOrWhiteSpace(model.Name))
            {
                return Json(new { Success = false, Messages = new[] { "The report needs a name.".Localize() } });
            }
            // Names match case-sensitively. An existing report keeps its name and report type, and
            // only its data source type changes.
            var report = site.Reports.FirstOrDefault(r => r.Name == model.Name);
            if (report == null)
            {
                report = new Elvavex.Reports.Models.ReportDefinition { Name = model.Name, ReportType = model.ReportType };
                site.Reports.Add(report);
            }
            report.DataSourceType = model.DataSourceType;
            site.Save();
            var returnUrl = Request.QueryString["return"];
            // RedirectUrl is the return query value only when it is a local URL, else empty.
            return Json(new { Success = true, RedirectUrl = Url.IsLocalUrl(returnUrl) ? returnUrl : "" });
        }
    }
}
