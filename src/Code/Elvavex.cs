/*
 * Holds the models and configs that views and forms bind to, plus helpers that build module URLs
 * and HTML attribute fragments, resize media images and write form templates. Image links come
 * from GetCachedImageUrl, which GetCachedImage encodes for use in an attribute.
 * ImageCache.GetCachedFile maps a media URL to a resized copy and calls Resize only when that copy
 * is missing or stale. FormTemplate.VirtualPathFor calls Generate, which renders one control-type
 * partial per column through Render, and saves the text only when it has changed. Edit writes its
 * edit marker only when AuthHelpers.IsAdministrator says the current user is an administrator.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Develope.Models.Contents;
using Telnoren;
using Telnoren.CMS.Content.Models;
using Telnoren.CMS.Sites.Models;
using Telnoren.Web.Mvc;

namespace Elvavex.Cms.Config
{
    /// <summary>
    /// Lets code read a module config's inline-edit title without knowing its concrete type;
    /// GalleryConfig is the implementation shown here.
    /// </summary>
    public interface IConfig
    {
        string InlineEditTitle { get; }
    }
}

namespace Elvavex.Cms.Config.Modules
{
    public class GalleryConfig : Develope.SiteModules.ModuleConfigBase, Elvavex.Cms.Config.IConfig
    {
        public string InlineEditTitle { get; set; }
        public int PreviewWidth { get; set; } = 200;
        public int PreviewHeight { get; set; } = 150;
        public int LightboxWidth { get; set; } = 1200;
        public int LightboxHeight { get; set; } = 900;
        public int IndexModulo { get; set; } = 4;
        public bool ShowText { get; set; }
        public bool ShowTitle { get; set; } = true;
        public bool Lightbox { get; set; } = true;
        /// <summary>
        /// Edited with the ListOfDevelopeObjects editor template; it starts as an empty list, so a
        /// new config can be added to without a null check.
        /// </summary>
        [UIHint("ListOfDevelopeObjects"), Develope.Models.Controls.FieldDisplay]
        public List<GalleryPhoto> Photos { get; set; } = new List<GalleryPhoto>();
        [UIHint("MultiFiles")]
        public string MoreImages { get; set; }
    }

    // A photo the gallery shows after the folder's items.
    public class GalleryPhoto : Develope.Models.Contents.DevelopeContentWrapper
    {
        public string Title { get; set; }
        [UIHint("ElvavexImageInList")]
        public string Image { get; set; }
    }

    public class PageContentConfig : Develope.SiteModules.ModuleConfigBase
    {
        /// <summary>
        /// A new page-content config shows a Header1 heading unless it is changed.
        /// </summary>
        public Elvavex.SiteModules.PageContentHeaderType HeaderType { get; set; } = Elvavex.SiteModules.PageContentHeaderType.Header1;
    }
}

namespace Elvavex.SiteModules
{
    public enum PageContentHeaderType
    {
        None,
        Header1,
        Header2
    }
}

namespace Elvavex.Models
{
    using Elvavex.Cms.Config.Modules;
    using Elvavex.SiteModules;

    public class PageContent : ContentBase
    {
        public string Title { get; set; }
        public string Text { get; set; }
    }

    public class GalleryItem : ContentBase
    {
        public string Title { get; set; }
        public string Text { get; set; }
        public string Image { get; set; }
    }

    public class GalleryModel
    {
        public string UniqueCssClass { get; set; }
        public IEnumerable<GalleryItem> Items { get; set; }
        public GalleryConfig Config { get; set; }
    }

    public class PageContentModel
    {
        public PageContent Content { get; set; }
        public PageContentHeaderType HeaderType { get; set; }
        public string PageName { get; set; }
        public PageContentConfig Config { get; set; }
        public string RepositoryName { get; set; }

        // The text-content Create screen for the page's folder, returning to the page.
        public string GetNewContentCreateUrl(string returnUrl)
        {
            // A missing current site or Config yields an empty siteName or folderName instead of
            // throwing; a null RepositoryName or PageName encodes to null, which string.Format
            // writes as empty.
            var site = Site.Current;
            // Each value is URL-encoded on its own, so a returnUrl such as "/page?a=1" travels as
            // "%2fpage%3fa%3d1" and its own query stays inside the return parameter.
            return string.Format("/ElvavexModule/TextContent/Create?siteName={0}&repositoryName={1}&folderName={2}&PageName={3}&return={4}",
                HttpUtility.UrlEncode(site == null ? "" : site.Name), HttpUtility.UrlEncode(RepositoryName), HttpUtility.UrlEncode(Config == null ? "" : Config.FolderName),
                HttpUtility.UrlEncode(PageName), HttpUtility.UrlEncode(returnUrl));
        }
    }
}

namespace Elvavex.Models.Contents
{
    // The model of the text-content forms: the content's place, and its fields by name for the generated form template.
    public class ElvavexContentWrapper : System.Dynamic.DynamicObject
    {
        public string RepositoryName { get; set; }
        public string SchemaName { get; set; }
        public string FolderName { get; set; }
        public bool IsDummy { get; set; }
        public string UUID { get; set; }
        public TextContent TextContent { get; set; }

        /// <summary>
        /// The binder matches the class's own properties, such as RepositoryName, before it calls
        /// this method, so only other names reach TextContent.
        /// </summary>
        public override bool TryGetMember(System.Dynamic.GetMemberBinder binder, out object result)
        {
            // A missing TextContent gives null. A field the content lacks gives "", because
            // GetString converts a null value to an empty string.
            result = TextContent == null ? null : TextContent.GetString(binder.Name);
            // Returning true for every name means a form template can read any field without a
            // binder exception.
            return true;
        }
    }
}

namespace Elvavex.Models.ImportExport
{
    public class ContentImportModel : Develope.Models.ImportExport.ContentImportModel
    {
        public string FolderName { get; set; }
        public string RepositoryName { get; set; }
        public ContentImportUpdateType UpdateType { get; set; }
        [UIHint("File")]
        public HttpPostedFileBase File { get; set; }
        public string FileExtension { get; set; } = ".csv";
    }

    public enum ContentImportUpdateType
    {
        Insert,
        Update,
        InsertOrUpdate
    }
}

namespace Elvavex.Reports.Models
{
    public class ReportDefinition
    {
        public string Name { get; set; }
        public string ReportType { get; set; }
        public string DataSourceType { get; set; }
    }
}

namespace Elvavex.SystemOverride.Versioning
{
    public class ElvavexVersionInfo
    {
        public int Version { get; set; }
        public DateTime UtcCommitDate { get; set; }
        public string CommitUser { get; set; }
    }
}

namespace Elvavex.Services.Modules
{
    public class MenuService
    {
        public class PageInfo
        {
            public string UUID { get; set; }
            public string Name { get; set; }
            public string Title { get; set; }
            /// <summary>
            /// Nests pages into a tree; each child is itself a PageInfo and may have children of
            /// its own.
            /// </summary>
            public IEnumerable<PageInfo> ChildPages { get; set; }
        }
    }
}

namespace Elvavex.Controllers
{
    /// <summary>
    /// The explicit numbers keep stored or posted values the same if members are reordered or added
    /// between them.
    /// </summary>
    public enum MenuItemType
    {
        Url = 10,
        Page = 20,
        NewPage = 30
    }

    public class CreateMenuModel
    {
        public string ConfigKey { get; set; }
        /// <summary>
        /// Title is the only field validation requires; whether Url or the Page fields are needed
        /// is left to whatever handles Type.
        /// </summary>
        [Required]
        public string Title { get; set; }
        public int Sequence { get; set; }
        public bool Published { get; set; } = true;
        public string Target { get; set; }
        public MenuItemType Type { get; set; }
        public string Url { get; set; }
        [UIHint("PageUUID")]
        public string PageUUID { get; set; }
        public string PageTitle { get; set; }
        public string PageUrl { get; set; }
        public string PageType { get; set; }
    }

    public class ReportsModel
    {
        public IEnumerable<Elvavex.Reports.Models.ReportDefinition> Reports { get; set; }
    }
}

namespace Elvavex.ElvavexModule.Controllers.Membership
{
    public class CreateUserModel
    {
        public string MembershipName { get; set; }
        public string SiteName { get; set; }
        [Required]
        public string UserName { get; set; }
        [Required, EmailAddress]
        public string Email { get; set; }
        public bool UsePassword { get; set; }
        [DataType(DataType.Password)]
        public string Password { get; set; }
        /// <summary>
        /// Validation fails when this differs from Password; both left empty also pass, since
        /// Password carries no Required.
        /// </summary>
        [DataType(DataType.Password), System.ComponentModel.DataAnnotations.Compare("Password")]
        public string PasswordAgain { get; set; }
        public string FirstName { get; set; }
        public string Surname { get; set; }
        public string Phone { get; set; }
    }
}

namespace Elvavex.Attributes
{
    public static class CachedImageExtensions
    {
        /// <summary>
        /// The URL is attribute-encoded and returned as raw HTML so Razor does not encode it again.
        /// For example, ("a b.jpg", 200, 150) gives
        /// "/ElvavexModule/Image/Cached?path=a+b.jpg&amp;amp;width=200&amp;amp;height=150", which
        /// is meant to go inside a quoted attribute.
        /// </summary>
        public static IHtmlString GetCachedImage(this HtmlHelper html, string imagePath, int width, int height)
        {
            return new HtmlString(HttpUtility.HtmlAttributeEncode(Elvavex.Helpers.ElvavexViewHelper.GetCachedImageUrl(imagePath, width, height)));
        }
    }
}

namespace Elvavex.Helpers
{
    public enum IconImagePredefined
    {
        Server,
        Nodes,
        Table,
        Preview
    }

    /// <summary>
    /// Checks the user of a given view context instead of HttpContext.Current, for views that
    /// already have their context.
    /// </summary>
    public class AuthHelper
    {
        readonly ViewContext viewContext;

        public AuthHelper(ViewContext viewContext)
        {
            this.viewContext = viewContext;
        }

        public bool IsAdmin()
        {
            var user = viewContext.HttpContext.User;
            // Anonymous or unauthenticated users return false without UserManager being asked.
            return user != null && user.Identity.IsAuthenticated && Telnoren.CMS.Sites.Services.ServiceFactory.UserManager.IsAdministrator(user.Identity.Name);
        }
    }

    public static class AuthHelpers
    {
        public static AuthHelper AuthHelper(ViewContext viewContext)
        {
            return new AuthHelper(viewContext);
        }

        public static bool IsAdministrator()
        {
            // Outside a request HttpContext.Current is null, so the check returns false instead of
            // throwing.
            var user = HttpContext.Current == null ? null : HttpContext.Current.User;
            return user != null && user.Identity.IsAuthenticated && Telnoren.CMS.Sites.Services.ServiceFactory.UserManager.IsAdministrator(user.Identity.Name);
        }
    }

    public static class ElvavexViewHelper
    {
        public static IHtmlString IconImage(this HtmlHelper html, IconImagePredefined icon)
        {
            // Maps the enum to its lowercased name, e.g. Server to "server", and passes it to the
            // IconImage that takes a string.
            return html.IconImage(icon.ToString().ToLowerInvariant());
        }

        // Opens the link in the parent window when the page was opened in a frame for it.
        public static IHtmlString BackTarget(HtmlHelper html)
        {
            // The value is compared without case, so "True" also matches; a missing value never
            // equals "true" and yields nothing. The fragment starts with a space so it can follow
            // other attributes inside a tag.
            return string.Equals(html.ViewContext.RequestContext.GetRequestValue("TargetToParent"), "true", StringComparison.OrdinalIgnoreCase)
                ? new HtmlString(" target=\"_parent\"")
                : MvcHtmlString.Empty;
        }

        public static IHtmlString EditConfig<TConfig>(object model)
        {
            return Develope.Helpers.DevelopeViewHelper.EditConfig<TConfig>(model);
        }

        public static IHtmlString EditConfig(object model)
        {
            // Same as the generic form, with object as the config type.
            return Develope.Helpers.DevelopeViewHelper.EditConfig<object>(model);
        }

        // Marks a stored content's block (one of a folder), for an administrator, with the address of its Edit screen.
        public static IHtmlString Edit(object item)
        {
            var content = item as ContentBase;
            var site = Site.Current;
            // The marker appears only for a ContentBase with a folder, on a current site, for an
            // administrator; everyone else gets an empty string, so the page markup is unchanged
            // for them.
            if (content == null || string.IsNullOrEmpty(content.FolderName) || site == null || !AuthHelpers.IsAdministrator())
            {
                return MvcHtmlString.Empty;
            }
            // Uses the site's repository, not the content's, and each value is URL-encoded before
            // the whole URL is attribute-encoded below, which turns each & into &amp;.
            var url = string.Format("/ElvavexModule/TextContent/Edit?siteName={0}&repositoryName={1}&folderName={2}&UUID={3}",
                HttpUtility.UrlEncode(site.Name), HttpUtility.UrlEncode(site.Repository), HttpUtility.UrlEncode(content.FolderName), HttpUtility.UrlEncode(content.UUID));
            return new HtmlString(" data-edit-content=\"" + HttpUtility.HtmlAttributeEncode(url) + "\"");
        }

        public static string ContentAddUrl(HtmlHelper html, TextFolder folder, bool popup)
        {
            // siteName comes from the route values; when it is absent, Convert.ToString gives ""
            // and the parameter is empty. folder and its Repository must be set, or the call
            // throws.
            var values = html.ViewContext.RequestContext.AllRouteValues();
            // The folder's full name is its '~'-joined path, so a child folder is addressed by its
            // whole path.
            return string.Format("/ElvavexModule/TextContent/Create?siteName={0}&repositoryName={1}&folderName={2}",
                HttpUtility.UrlEncode(Convert.ToString(values["siteName"])), HttpUtility.UrlEncode(folder.Repository.Name), HttpUtility.UrlEncode(folder.FullName))
                + (popup ? "&Layout=" + HttpUtility.UrlEncode("~/Views/Shared/Popup.cshtml") : "");
        }

        // The URL of the image resized to fit the box, made and cached on first request.
        public static string GetCachedImageUrl(string path, int width, int height)
        {
            // A null path becomes an empty path parameter; width and height are written as plain
            // integers, e.g. ("Media/a.jpg", 200, 150) gives
            // "path=Media%2fa.jpg&width=200&height=150".
            return string.Format("/ElvavexModule/Image/Cached?path={0}&width={1}&height={2}", HttpUtility.UrlEncode(path ?? ""), width, height);
        }
    }
}

namespace Elvavex.Helpers
{
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.IO;
    using Telnoren.CMS.Content.Services;

    // Images resized to fit a box (never enlarged), made on first request and kept in the repository's Cache folder.
    public static class ImageCache
    {
        public static string GetCachedFile(string url, int width, int height)
        {
            var source = MediaStore.PhysicalPathOf(url);
            // An unresolved URL or a box with a zero or negative side gives null, so the caller
            // can tell that there is no image.
            if (source == null || width <= 0 || height <= 0)
            {
                return null;
            }
            var media = Path.GetDirectoryName(source);
            // Climbs from the file's folder to the nearest ancestor named exactly "Media", so
            // subfolders of Media are kept in the cache path.
            while (Path.GetFileName(media) != "Media")
            {
                media = Path.GetDirectoryName(media);
            }
            // Each box size gets its own tree beside Media. For example, .../r1/Media/photos/a.jpg
            // at 200x150 maps to .../r1/Cache/200x150/photos/a.jpg, so different sizes never
            // overwrite each other.
            var target = Path.Combine(Path.GetDirectoryName(media), "Cache", width + "x" + height, source.Substring(media.Length + 1));
            // The copy is made again when it is missing or older than its source, so a replaced
            // image does not keep serving its old thumbnail.
            if (!File.Exists(target) || File.GetLastWriteTimeUtc(target) < File.GetLastWriteTimeUtc(source))
            {
                // Creates the size and subfolder path first, since saving into a folder that does
                // not exist fails.
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                Resize(source, target, width, height);
            }
            return target;
        }

        public static void Resize(string source, string target, int width, int height)
        {
            // Disposing the image releases the lock Image.FromFile holds on the source file.
            using (var image = Image.FromFile(source))
            {
                // The smaller of the two ratios makes the image fit both sides, capped at 1. For
                // example, 800x1200 into 200x150 gives min(0.25, 0.125) = 0.125, so 100x150;
                // 100x80 into 200x150 gives ratios 2 and 1.875, capped to 1, so it stays 100x80.
                var scale = Math.Min(1, Math.Min((double)width / image.Width, (double)height / image.Height));
                // Each side is at least one pixel. For example, 2000x3 into 200x150 scales by 0.1
                // to 200x0.3, which rounds to 0 and is raised to 1.
                var size = new Size(Math.Max(1, (int)Math.Round(image.Width * scale)), Math.Max(1, (int)Math.Round(image.Height * scale)));
                using (var thumbnail = new Bitmap(size.Width, size.Height))
                using (var graphics = Graphics.FromImage(thumbnail))
                {
                    graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    graphics.DrawImage(image, 0, 0, size.Width, size.Height);
                    // PNG and GIF sources are saved as PNG, so the new bitmap's transparency
                    // survives; every other format becomes JPEG. The file name keeps the source's
                    // extension either way.
                    thumbnail.Save(target, image.RawFormat.Equals(ImageFormat.Png) || image.RawFormat.Equals(ImageFormat.Gif) ? ImageFormat.Png : ImageFormat.Jpeg);
                }
            }
        }
    }
}

namespace Elvavex.Helpers
{
    using System.IO;
    using System.Text;
    using System.Web.Hosting;

    // The form template of a schema: Razor source made of each field's part, as its control type's view writes it,
    // kept under ~/Views/Generated where MVC's RazorViewEngine compiles it, and written again when it changes.
    public static class FormTemplate
    {
        public static string Generate(ControllerContext context, Schema schema)
        {
            // The whole text is compared with the saved file on each call, so every part of it
            // must come out the same for an unchanged schema.
            var source = new StringBuilder("@* The form of the schema " + schema.Repository.Name + "/" + schema.Name + ", made from its fields. *@\r\n");
            // The form posts back to the URL that showed it, and multipart encoding lets file
            // fields upload.
            source.Append("<form action=\"@Request.RawUrl\" method=\"post\" enctype=\"multipart/form-data\">\r\n<table class=\"content-form\">");
            foreach (var column in schema.Columns)
            {
                // A column without a control type uses the TextBox partial; each partial gets the
                // Column as its model and writes that field's rows.
                source.Append(Render(context, "~/Areas/ElvavexModule/Views/Shared/ControlTypes/" + (column.ControlType ?? "TextBox") + ".cshtml", column));
            }
            return source.Append("</table>\r\n</form>\r\n").ToString();
        }

        public static string VirtualPathFor(ControllerContext context, Schema schema)
        {
            var virtualPath = "~/Views/Generated/" + schema.Repository.Name + "/" + schema.Name + ".cshtml";
            var file = HostingEnvironment.MapPath(virtualPath);
            // The template is generated on every call, because only the new text shows whether the
            // schema or a control-type view has changed.
            var source = Generate(context, schema);
            // Writing only on a difference leaves an unchanged file untouched, so the view engine
            // does not see a change and compile it again.
            if (!File.Exists(file) || File.ReadAllText(file) != source)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                File.WriteAllText(file, source);
            }
            return virtualPath;
        }

        public static string Render(ControllerContext context, string viewPath, object model, ViewDataDictionary viewData = null)
        {
            // The partial must exist at viewPath, since the code reads result.View without
            // checking it.
            var result = ViewEngines.Engines.FindPartialView(context, viewPath);
            using (var writer = new StringWriter())
            {
                // A fresh ViewDataDictionary is copied from viewData with Model set, so the
                // caller's dictionary is not changed. The view writes into the StringWriter, whose
                // text is returned.
                result.View.Render(new ViewContext(context, result.View, new ViewDataDictionary(viewData ?? new ViewDataDictionary()) { Model = model }, new TempDataDictionary(), writer), writer);
                return writer.ToString();
            }
        }
    }
}
