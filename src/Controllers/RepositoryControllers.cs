/*
 * Copies repositories and imports CSV files into folders. A copy first saves the new repository
 * with the source's schemas and folders, then starts a progress task. When data is copied, that
 * task saves each source content into the matching target folder and copies the media tree. The
 * returned view shows the task, and Progress reports it by guid. An import takes two posts:
 * CheckImportFile reads the header and answers a rendered form of column-to-field mappings, and
 * the import post applies those mappings row by row.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Develope.Models;
using Develope.Models.ImportExport;
using Newtonsoft.Json;
using Telnoren.CMS.Content.Models;
using Telnoren.CMS.Content.Query;
using Telnoren.CMS.Content.Services;
using Telnoren.Globalization;

namespace Develope.Controllers
{
    public class RepositoryController : Controller
    {
        public ActionResult Copy(string repositoryName)
        {
            return View(new CopyRepositoryModel { SourceRepository = repositoryName });
        }

        // A new repository with the source's schemas and folders, and with "copy data" its contents and media files,
        // copied by a task that the progress page follows.
        [HttpPost]
        public ActionResult Copy(CopyRepositoryModel model)
        {
            var source = Repository.Load(model.SourceRepository);
            if (source == null)
            {
                ModelState.AddModelError("", "The source repository does not exist.".Localize());
            }
            else if (!System.Text.RegularExpressions.Regex.IsMatch(model.Name ?? "", @"^[\w-]+$") || Repository.Load(model.Name) != null)
            {
                // A name needs one or more letters, digits, underscores or hyphens, so "my repo"
                // fails on the space; a name that already loads as a repository is refused.
                ModelState.AddModelError("", "The name is empty or already taken.".Localize());
            }
            if (!ModelState.IsValid)
            {
                return View(model);
            }
            new Repository { Name = model.Name, DisplayName = model.Name, Schemas = source.Schemas, Folders = source.Folders }.Save();
            // The target is loaded back after saving, so the task saves into the stored repository
            // and looks up its folders there.
            var target = Repository.Load(model.Name);
            var redirect = Url.Action("DebugSql", "Debug", new { repositoryName = model.Name });
            var task = TaskProgressModel.Start("Copy repository".Localize(), redirect, progress =>
            {
                // Contents are read into a list before any is saved, so the step count is known in
                // advance. The empty branch uses Take(0) on a one-item array of the same anonymous
                // type, because both sides of ?: need one type.
                var contents = model.CopyData
                    ? source.Folders.SelectMany(f => new ContentQuery(f).Select(c => new { Folder = target.GetFolder(f.FullName), Content = c })).ToList()
                    : new[] { new { Folder = (TextFolder)null, Content = (TextContent)null } }.Take(0).ToList();
                // One step per content plus a final one: 40 contents give a Count of 41, and no
                // data copy gives 1.
                progress.Count = contents.Count + 1;
                foreach (var item in contents)
                {
                    ContentStore.For(target).Save(item.Folder, item.Content, "copy");
                    progress.Step(item.Folder.FullName + ": " + item.Content.UUID);
                }
                if (model.CopyData && Directory.Exists(source.MediaPath))
                {
                    foreach (var file in Directory.GetFiles(source.MediaPath, "*", SearchOption.AllDirectories))
                    {
                        // The path under the source media root is kept: with root "D:\m\src", the
                        // file "D:\m\src\img\a.png" becomes "img\a.png" under the target root; the
                        // + 1 skips the separator.
                        var copy = Path.Combine(target.MediaPath, file.Substring(source.MediaPath.Length + 1));
                        Directory.CreateDirectory(Path.GetDirectoryName(copy));
                        // Existing target files are overwritten.
                        System.IO.File.Copy(file, copy, true);
                    }
                }
                progress.Step("Schemas, folders and media files".Localize());
            });
            return View("AdminProgress", task);
        }
    }

    public partial class DevelopeController
    {
        // The state of a running task, or null when there is none.
        [HttpPost]
        public ActionResult Progress(Guid guid)
        {
            return Json(TaskProgressModel.Find(guid));
        }
    }
}

namespace Elvavex.Controllers
{
    using Elvavex.Models.ImportExport;

    // Importing text contents into a folder from a CSV file with a header row.
    [ValidateInput(false)]
    public class RepositoryController : Controller
    {
        static List<List<string>> Rows(HttpPostedFileBase file)
        {
            using (var reader = new StreamReader(file.InputStream))
            {
                // Disposing the reader also closes the upload's stream; the first row read is the
                // header.
                return CsvReader.Read(reader);
            }
        }

        public ActionResult ContentImport(string repositoryName, string folderName)
        {
            return View(new ContentImportModel { RepositoryName = repositoryName, FolderName = folderName });
        }

        // Reads the chosen file's header and answers the import options: the format and the columns' fields.
        [HttpPost]
        public ActionResult CheckImportFile(ContentImportModel model)
        {
            var folder = TextContentController.Folder(model.RepositoryName, model.FolderName);
            var rows = model.File == null ? new List<List<string>>() : Rows(model.File);
            object answer;
            if (rows.Count == 0)
            {
                answer = new { Success = false, Messages = new[] { "The file has no header row.".Localize() }, Model = "" };
            }
            else
            {
                // The folder's schema column names are the fields the file's columns can map to,
                // and they are passed to the options view as Fields.
                var fields = folder.GetSchema().Columns.Select(c => c.Name).ToList();
                var options = new ContentImportModel { FileChecked = true, Formatter = "CSV", Mappings = CsvReader.Map(rows[0], fields) };
                var html = Elvavex.Helpers.FormTemplate.Render(ControllerContext, "~/Areas/ElvavexModule/Views/Repository/_ImportOptions.cshtml", options, new ViewDataDictionary { { "Fields", fields } });
                // The count leaves out the header, so a file with a header and three rows reads "3
                // rows to import".
                answer = new { Success = true, Messages = new[] { string.Format("{0} rows to import.".Localize(), rows.Count - 1) }, Model = html };
            }
            return Content(JsonConvert.SerializeObject(answer), "text/plain");
        }

        // Imports the rows as UpdateType says: new contents, updates of the contents whose first mapped field matches, or both.
        [HttpPost, ActionName("ContentImport")]
        public ActionResult ContentImportPost(ContentImportModel model)
        {
            var folder = TextContentController.Folder(model.RepositoryName, model.FolderName);
            var rows = model.File == null ? new List<List<string>>() : Rows(model.File);
            // Mappings without a field are ignored; the first remaining one gives the key field
            // used to find existing contents.
            var mappings = model.Mappings.Where(m => !string.IsNullOrEmpty(m.Field)).ToList();
            if (rows.Count == 0 || mappings.Count == 0)
            {
                return Json(new { Success = false, Messages = new[] { "Choose a file and map its columns.".Localize() } });
            }
            var header = rows[0];
            var key = mappings[0].Field;
            var store = ContentStore.For(folder.Repository);
            // Existing contents are read once, before the loop, so a row added by this import is
            // never matched by a later row with the same key.
            var existing = new ContentQuery(folder).ToList();
            int added = 0, updated = 0;
            foreach (var row in rows.Skip(1))
            {
                // Each value comes from the first header column with the mapped name; a missing
                // column or a short row gives "". Two mappings to the same field make ToDictionary
                // throw.
                var values = mappings.ToDictionary(m => m.Field, m => header.IndexOf(m.Column) < row.Count && header.IndexOf(m.Column) >= 0 ? row[header.IndexOf(m.Column)] : "");
                // Insert never looks for a match. Otherwise a match needs the key field to equal
                // the row's value exactly, case included.
                var match = model.UpdateType == ContentImportUpdateType.Insert ? null : existing.FirstOrDefault(c => c.GetString(key) == values[key]);
                // Under Update a row without a match is skipped; under the other types it becomes
                // a new published content.
                if (match == null && model.UpdateType == ContentImportUpdateType.Update)
                {
                    continue;
                }
                var content = match ?? new TextContent { Published = true };
                foreach (var value in values)
                {
                    content[value.Key] = value.Value;
                }
                store.Save(folder, content, User.Identity.Name);
                if (match == null)
                {
                    added++;
                }
                else
                {
                    updated++;
                }
            }
            var returnUrl = Request.QueryString["return"];
            return Json(new { Success = true, Messages = new[] { string.Format("{0} added, {1} updated.".Localize(), added, updated) }, RedirectUrl = Url.IsLocalUrl(returnUrl) ? returnUrl : "" });
        }
    }
}
