/*
 * Edits the text contents of a repository folder. Each action resolves the folder through Folder,
 * which the CSV import also uses. The GET actions build or load a content and render it through
 * Form. The posts copy request values and uploads into the content with Bind, save it through the
 * repository's content store as the signed-in user, and answer JSON with a local redirect URL.
 * Versions come from the same store, and reverting copies one version's values back and saves
 * again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Elvavex.Helpers;
using Elvavex.Models.Contents;
using Elvavex.SystemOverride.Versioning;
using Telnoren.CMS.Content.Models;
using Telnoren.CMS.Content.Services;
using Telnoren.CMS.Sites.Models;
using Telnoren.CMS.Web.Areas.Contents.Models;
using Telnoren.Globalization;
using Telnoren.Web.Mvc.Paging;

namespace Elvavex.Controllers
{
    // The text contents of a repository's folder: create, edit, versions, and picking contents as categories.
    [ValidateInput(false)]
    public class TextContentController : Controller
    {
        // The folder of the repository, or a 404.
        internal static TextFolder Folder(string repositoryName, string folderName)
        {
            var repository = Repository.Load(repositoryName);
            var folder = repository == null ? null : repository.GetFolder(folderName);
            if (folder == null)
            {
                throw new HttpException(404, "Folder not found.");
            }
            return folder;
        }

        ActionResult Form(TextFolder folder, TextContent content, string viewName = null)
        {
            var schema = folder.GetSchema();
            ViewData["Schema"] = schema;
            ViewData["Folder"] = folder;
            ViewData["Template"] = FormTemplate.VirtualPathFor(ControllerContext, schema);
            var site = Site.Current;
            // The optional pageUUID and positionId query values name a module position. Its config
            // reaches the view as ViewBag.Config only when it implements IConfig, else
            // ViewBag.Config is null.
            var page = site == null ? null : site.Pages.FirstOrDefault(p => p.UUID == Request.QueryString["pageUUID"]);
            var position = page == null ? null : page.Positions.FirstOrDefault(p => p.Id == Request.QueryString["positionId"]);
            ViewBag.Config = position == null ? null : position.Config as Elvavex.Cms.Config.IConfig;
            // A null viewName renders the view named after the current action, so the edit post,
            // whose action name differs, passes "Edit" explicitly.
            return View(viewName, new ElvavexContentWrapper
            {
                RepositoryName = folder.Repository.Name,
                SchemaName = schema.Name,
                FolderName = folder.FullName,
                UUID = content.UUID,
                TextContent = content
            });
        }

        // The posted fields into the content: files of file fields become media files of the folder;
        // a field the form lacks keeps its value, or takes the request's (as PageName from the create link).
        bool Bind(TextFolder folder, TextContent content)
        {
            foreach (var column in folder.GetSchema().Columns)
            {
                var file = Request.Files[column.Name];
                // A non-empty upload takes priority: it is saved as a media file under the
                // folder's full name, and the field stores its URL. An empty file input is
                // ignored.
                if (file != null && file.ContentLength > 0)
                {
                    content[column.Name] = MediaStore.For(folder.Repository).Save(folder.FullName, file.FileName, file.InputStream, true).Url;
                }
                else if (Request.Form[column.Name] != null || (content[column.Name] == null && Request.QueryString[column.Name] != null))
                {
                    // The form value takes priority over the query. The query is used only while
                    // the field is still null, so an edit never replaces a stored value with a
                    // query value.
                    content[column.Name] = Request.Form[column.Name] ?? Request.QueryString[column.Name];
                }
                // Required is checked on the value after binding, so a stored value passes and
                // whitespace counts as empty. Every column is checked, so all missing fields are
                // reported at once.
                if (column.Required && string.IsNullOrWhiteSpace(content.GetString(column.Name)))
                {
                    ModelState.AddModelError(column.Name, string.Format("{0} is required.".Localize(), column.Label ?? column.Name));
                }
            }
            return ModelState.IsValid;
        }

        ActionResult Saved(string redirectUrl)
        {
            // Only local URLs are passed on; anything else gives an empty RedirectUrl.
            return Json(new { Success = true, RedirectUrl = Url.IsLocalUrl(redirectUrl) ? redirectUrl : "" });
        }

        // A new content starts from the values the request names for its fields (as PageName from the page-content link).
        public ActionResult Create(string repositoryName, string folderName)
        {
            var folder = Folder(repositoryName, folderName);
            var content = new TextContent { Published = true };
            // Only query names that match a schema column are copied; for example, ?PageName=about
            // fills PageName.
            foreach (var column in folder.GetSchema().Columns.Where(c => Request.QueryString[c.Name] != null))
            {
                content[column.Name] = Request.QueryString[column.Name];
            }
            return Form(folder, content);
        }

        [HttpPost, ActionName("Create")]
        public ActionResult CreatePost(string repositoryName, string folderName)
        {
            var folder = Folder(repositoryName, folderName);
            // A new content starts as published before the posted values are bound into it.
            var content = new TextContent { Published = true };
            if (!Bind(folder, content))
            {
                return Form(folder, content);
            }
            ContentStore.For(folder.Repository).Save(folder, content, User.Identity.Name);
            return Saved(Request.QueryString["return"]);
        }

        public ActionResult Edit(string repositoryName, string folderName, string uuid)
        {
            var folder = Folder(repositoryName, folderName);
            var content = ContentStore.For(folder.Repository).Get(folder, uuid);
            // A uuid that the store does not find answers 404.
            return content == null ? (ActionResult)HttpNotFound() : Form(folder, content);
        }

        // Saves the edited content (a new version); "save and stay" (reloadPage) comes back to the edit page.
        [HttpPost]
        public ActionResult ElvavexEdit(string repositoryName, string folderName, string uuid, string reloadPage)
        {
            var folder = Folder(repositoryName, folderName);
            var store = ContentStore.For(folder.Repository);
            var content = store.Get(folder, uuid);
            if (content == null)
            {
                return HttpNotFound();
            }
            if (!Bind(folder, content))
            {
                return Form(folder, content, "Edit");
            }
            store.Save(folder, content, User.Identity.Name);
            // reloadPage must be exactly "true". The referrer's path and query is a relative URL,
            // so it passes the local-URL check in Saved.
            return Saved(reloadPage == "true" && Request.UrlReferrer != null ? Request.UrlReferrer.PathAndQuery : Request.QueryString["return"]);
        }

        // The other-language versions of a content: a site here has one language, so there are none to list.
        [ChildActionOnly]
        public ActionResult LocalizeBox()
        {
            return new EmptyResult();
        }

        public ActionResult Versions(string repositoryName, string folderName, string uuid)
        {
            var folder = Folder(repositoryName, folderName);
            // Each version keeps only its number, commit time in UTC and committing user for the
            // list.
            return View(ContentStore.For(folder.Repository).Versions(uuid)
                .Select(v => new ElvavexVersionInfo { Version = v.Version, UtcCommitDate = v.UtcCommitDate, CommitUser = v.CommitUser }).ToList());
        }

        // Makes the checked version's values the current content, itself saved as a new version.
        [HttpPost]
        public ActionResult RevertTo(string repositoryName, string folderName, string uuid, string[] select)
        {
            var folder = Folder(repositoryName, folderName);
            var store = ContentStore.For(folder.Repository);
            var content = store.Get(folder, uuid);
            // Exactly one version must be checked, matched by its number as a string; none or
            // several give a 404.
            var version = select == null || select.Length != 1 ? null : store.Versions(uuid).FirstOrDefault(v => v.Version.ToString() == select[0]);
            if (content == null || version == null)
            {
                return HttpNotFound();
            }
            foreach (var column in folder.GetSchema().Columns)
            {
                object value;
                // Only schema columns are written, and a column the chosen version lacks is set to
                // null.
                content[column.Name] = version.Values.TryGetValue(column.Name, out value) ? value : null;
            }
            store.Save(folder, content, User.Identity.Name);
            return Json(new { Success = true });
        }

        // The folder's contents to pick from, searched and (when the folder pages) paged.
        public ActionResult SelectCategories(string repositoryName, string folderName, string search, int? page, string selected)
        {
            var folder = Folder(repositoryName, folderName);
            var query = new Telnoren.CMS.Content.Query.ContentQuery(folder) { Search = search, Descending = false };
            // A missing, zero or negative page number becomes 1.
            var pageIndex = Math.Max(1, page ?? 1);
            // EnablePaging is compared with true, so null means no paging. When paged, page 3 of
            // size 20 skips 40 and takes 20, and the total is counted over the same search. When
            // unpaged, all matches form one page with size int.MaxValue.
            var paged = folder.EnablePaging == true
                ? new PagedList<TextContent>(new Telnoren.CMS.Content.Query.ContentQuery(folder) { Search = search, Descending = false, Skip = (pageIndex - 1) * folder.PageSize, Take = folder.PageSize }, pageIndex, folder.PageSize, query.Count())
                : new PagedList<TextContent>(query.ToList(), 1, int.MaxValue, query.Count());
            ViewData["Schema"] = folder.GetSchema();
            ViewData["Folder"] = folder;
            ViewData["Template"] = "_SelectableList";
            // Selected values come comma-separated: "a,b" gives two, and an empty or null value
            // gives one empty string.
            return View(new SelectableViewModel { Contents = paged, Selected = (selected ?? "").Split(',') });
        }
    }
}
