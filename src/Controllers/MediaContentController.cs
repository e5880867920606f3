/*
 * Manages the media library of a repository, either the named one or the current site's. Index
 * lists a folder's child folders and its filtered, sorted and paged files. The folder and file
 * actions act on paths from MediaStore.PathOf and go back through Back, which uses the return URL
 * or the folder's Index. Delete, Create and the name checks answer with JSON. Folder full names
 * are split into segments and joined again through FolderHelper.
 */
using System;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Telnoren.CMS.Content.Models;
using Telnoren.CMS.Content.Services;
using Telnoren.CMS.Web.Areas.Contents.Models;
using Telnoren.Globalization;
using Telnoren.Web.Mvc.Paging;

namespace Elvavex.Controllers
{
    // The media library of the repository that repositoryName names; FolderName is the folder's full name.
    public class MediaContentController : Controller
    {
        /// <summary>
        /// Extensions without the dot, in lower case; Index compares them with the lower-cased
        /// FileType.
        /// </summary>
        static readonly string[] ImageTypes = { "jpg", "png", "gif", "jpeg", "bmp" };
        const int PageSize = 50;

        MediaStore Store(string repositoryName)
        {
            var site = Telnoren.CMS.Sites.Models.Site.Current;
            // Without a repositoryName the current site's repository is used; with no site either,
            // null is loaded.
            var repository = Repository.Load(repositoryName ?? (site == null ? null : site.Repository));
            if (repository == null)
            {
                // A missing repository makes the whole request fail with 404.
                throw new HttpException(404, "Repository not found.");
            }
            return MediaStore.For(repository);
        }

        ActionResult Back(string folderName)
        {
            var returnUrl = Request.QueryString["return"];
            // Only a local return URL is followed; otherwise the request goes to Index of the
            // given folder, with repositoryName taken from the query string.
            return Redirect(Url.IsLocalUrl(returnUrl) ? returnUrl : Url.Action("Index", new { repositoryName = Request.QueryString["repositoryName"], FolderName = folderName }));
        }

        // The folder's child folders, then its files (only images for fileType=image), searched, sorted and paged.
        public ActionResult Index(string repositoryName, string folderName, string fileType, string search, string sortField, string sortDir, int? page)
        {
            var store = Store(repositoryName);
            var files = store.Files(folderName);
            if (fileType == "image")
            {
                files = files.Where(f => ImageTypes.Contains(f.FileType.ToLowerInvariant()));
            }
            if (!string.IsNullOrEmpty(search))
            {
                files = files.Where(f => f.FileName.IndexOf(search, StringComparison.OrdinalIgnoreCase) >= 0);
            }
            // GetProperty is case-sensitive, so sortField must be an exact property name of
            // MediaContent; any other name sorts by FileName.
            var sortBy = typeof(MediaContent).GetProperty(sortField ?? "FileName") ?? typeof(MediaContent).GetProperty("FileName");
            // Any sortDir other than "desc" sorts ascending.
            files = sortDir == "desc" ? files.OrderByDescending(f => sortBy.GetValue(f)) : files.OrderBy(f => sortBy.GetValue(f));
            return View(new MediaContentGrid
            {
                ChildFolders = store.ChildFolders(folderName),
                Contents = new PagedList<MediaContent>(files.ToList(), Math.Max(1, page ?? 1), PageSize)
            });
        }

        [HttpPost]
        public ActionResult CreateFolder(string repositoryName, string folderName, string name)
        {
            // The new folder is the current folder's segments with name appended. CreateDirectory
            // does nothing if the folder already exists.
            Directory.CreateDirectory(Store(repositoryName).PathOf(FolderHelper.CombineFullName(FolderHelper.SplitFullName(folderName).Concat(new[] { name }))));
            return Back(folderName);
        }

        [HttpPost]
        public ActionResult RenameFolder(string repositoryName, string folderName, string name)
        {
            var store = Store(repositoryName);
            // The parent is every segment but the last: segments a, b, c give a, b. The folder is
            // moved to the parent plus the new name, and the redirect goes to the parent.
            var parent = FolderHelper.SplitFullName(folderName).Reverse().Skip(1).Reverse().ToList();
            Directory.Move(store.PathOf(folderName), store.PathOf(FolderHelper.CombineFullName(parent.Concat(new[] { name }))));
            return Back(FolderHelper.CombineFullName(parent));
        }

        // Renames the file that the route value uuid names (the media library keys files by name).
        [HttpPost]
        public ActionResult RenameFile(string repositoryName, string folderName, string uuid, string name)
        {
            var store = Store(repositoryName);
            // File.Move throws when a file with the new name already exists; IsFileNameAvailable
            // checks for that beforehand.
            System.IO.File.Move(store.PathOf(folderName, uuid), store.PathOf(folderName, name));
            return Back(folderName);
        }

        [HttpPost]
        public ActionResult Upload(string repositoryName, string folderName, HttpPostedFileBase file)
        {
            // A missing or empty upload saves nothing but still redirects.
            if (file != null && file.ContentLength > 0)
            {
                Store(repositoryName).Save(folderName, file.FileName, file.InputStream);
            }
            return Back(folderName);
        }

        // The checked folders (by full name) and files (by name in the current folder).
        [HttpPost]
        public ActionResult Delete(string repositoryName, string folderName, string[] select)
        {
            var store = Store(repositoryName);
            foreach (var value in select ?? new string[0])
            {
                var parent = FolderHelper.CombineFullName(FolderHelper.SplitFullName(value).Reverse().Skip(1).Reverse());
                // A value is taken as a folder when its parent is the current folder and the
                // folder exists; it is then deleted with all it contains. Otherwise it is taken as
                // a file name in the current folder. Both sides go through split and combine, so
                // they compare in the same form.
                if (parent == FolderHelper.CombineFullName(FolderHelper.SplitFullName(folderName)) && Directory.Exists(store.PathOf(value)))
                {
                    Directory.Delete(store.PathOf(value), true);
                }
                else if (System.IO.File.Exists(store.PathOf(folderName, value)))
                {
                    System.IO.File.Delete(store.PathOf(folderName, value));
                }
            }
            // Names that match neither a folder nor a file are skipped, and the answer is always a
            // success.
            return Json(new { Success = true });
        }

        [HttpPost]
        public ActionResult IsFolderNameAvailable(string repositoryName, string folderName, string name, string old)
        {
            var path = Store(repositoryName).PathOf(FolderHelper.CombineFullName(FolderHelper.SplitFullName(folderName).Concat(new[] { name })));
            // Answers true when the name is unchanged or nothing exists at that path, and
            // otherwise the localized message. A remote validator shows a string answer as the
            // error.
            return Json(name == old || !Directory.Exists(path) && !System.IO.File.Exists(path) ? (object)true : "The name is already taken.".Localize());
        }

        [HttpPost]
        public ActionResult IsFileNameAvailable(string repositoryName, string folderName, string name, string uuid)
        {
            var path = Store(repositoryName).PathOf(folderName, name);
            // Works as the folder check, with uuid as the file's current name.
            return Json(name == uuid || !Directory.Exists(path) && !System.IO.File.Exists(path) ? (object)true : "The name is already taken.".Localize());
        }

        public ActionResult Html5Uploader()
        {
            return View();
        }

        // One file of the multi-file uploader; answers where it can be seen.
        [HttpPost]
        public ActionResult Create(string repositoryName, string folderName)
        {
            var store = Store(repositoryName);
            // Files are read by position; AllKeys only gives how many there are. Empty files are
            // skipped.
            var saved = Request.Files.AllKeys.Select((k, i) => Request.Files[i]).Where(f => f.ContentLength > 0)
                .Select(f => store.Save(folderName, f.FileName, f.InputStream)).ToList();
            // Success needs at least one saved file. RedirectUrl is the first saved file's URL
            // resolved through Url.Content, or null when nothing was saved.
            return Json(new { Success = saved.Any(), RedirectUrl = saved.Select(f => Url.Content(f.Url)).FirstOrDefault() });
        }
    }
}
