/*
 * Holds the models and helpers of the Develope module. ContentBase copies a text content's fields
 * into typed classes. SiteModuleTypes is the registry of placeable modules, each with a config
 * class derived from ConfigBase, which saves and loads itself as JSON by UUID. TreeModel works out
 * the current and selected items over a flat list of tree items. TaskProgressModel keeps running
 * background tasks in a static dictionary that the progress page reads by Guid. CsvReader parses
 * imported files, SeoService writes the page head's tags, and the view helpers mark blocks for
 * administrators.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;
using Telnoren;
using Telnoren.CMS.Content.Models;
using Telnoren.CMS.Sites.Models;
using Telnoren.Globalization;
using Telnoren.Web.Mvc;

namespace Develope.Models.Contents
{
    // A text content read into a typed class: each property takes the content's field of the same name.
    public class ContentBase
    {
        public string UUID { get; set; }

        /// <summary>
        /// Left out of JSON, and From sets it from the content rather than from a field.
        /// </summary>
        [JsonIgnore]
        public string FolderName { get; set; }

        public static T From<T>(TextContent content) where T : ContentBase, new()
        {
            // A null content gives a null item rather than an empty one.
            if (content == null)
            {
                return null;
            }
            var item = new T { FolderName = content.FolderName };
            // Only writable string properties are filled, each from the field of the same name, so
            // UUID is filled this way too. For example, Article.Title takes
            // content.GetString("Title").
            foreach (var property in typeof(T).GetProperties().Where(p => p.CanWrite && p.PropertyType == typeof(string) && p.Name != "FolderName"))
            {
                property.SetValue(item, content.GetString(property.Name));
            }
            return item;
        }
    }

    public class Article : ContentBase
    {
        public string Title { get; set; }
        public string Image { get; set; }
        public string Perex { get; set; }
        public string Text { get; set; }
    }

    public class Message : ContentBase
    {
        public string Subject { get; set; }
        public string MessageText { get; set; }
    }

    public class Tree : ContentBase
    {
        public string Title { get; set; }
        /// <summary>
        /// A null or empty value marks a root item in TreeModel.GetItems.
        /// </summary>
        public string ParentUUID { get; set; }
        /// <summary>
        /// Matched against the current page name, ignoring case, to find the current item.
        /// </summary>
        public string PageName { get; set; }
        /// <summary>
        /// When set, it takes precedence over the page link in TreeModel.GetUrl.
        /// </summary>
        public string Url { get; set; }
        public string Target { get; set; }
    }

    // An item of a list that the ListOfDevelopeObjects editor edits; derived classes add its fields.
    public class DevelopeContentWrapper
    {
        public string UUID { get; set; }
    }
}

namespace Develope.Models.Contents.Menu
{
    public class MenuTargetEdit
    {
        public bool IsPage { get; set; }
        /// <summary>
        /// UIHint selects the PageUUID editor template for this property.
        /// </summary>
        [UIHint("PageUUID")]
        public string PageUUID { get; set; }
        public string Url { get; set; }
        public string Target { get; set; }
    }
}

namespace Develope.SiteModules
{
    public enum TreeItemType
    {
        Menu,
        Tree
    }

    // A kind of module that can be placed on a page: the child action that shows it and its config's type.
    public class SiteModuleType
    {
        public string Name { get; set; }
        public string Area { get; set; }
        public string Controller { get; set; }
        public string Action { get; set; }
        /// <summary>
        /// The config class for this module type.
        /// </summary>
        public Type ConfigType { get; set; }
    }

    public static class SiteModuleTypes
    {
        /// <summary>
        /// Get returns the first entry whose name matches ignoring case, so of two names that
        /// differ only in case, the later one is never found.
        /// </summary>
        public static readonly List<SiteModuleType> All = new List<SiteModuleType>
        {
            new SiteModuleType { Name = "Article", Area = "DevelopeModule", Controller = "Article", Action = "Detail", ConfigType = typeof(Develope.Cms.Config.Modules.ArticleConfig) },
            new SiteModuleType { Name = "Tree", Area = "DevelopeModule", Controller = "Tree", Action = "Index", ConfigType = typeof(Develope.Cms.Config.Modules.TreeConfig) },
            new SiteModuleType { Name = "PageContent", Area = "ElvavexModule", Controller = "PageContent", Action = "Detail", ConfigType = typeof(Elvavex.Cms.Config.Modules.PageContentConfig) },
            new SiteModuleType { Name = "Gallery", Area = "ElvavexModule", Controller = "Gallery", Action = "Gallery", ConfigType = typeof(Elvavex.Cms.Config.Modules.GalleryConfig) }
        };

        public static SiteModuleType Get(string name)
        {
            // "gallery" finds Gallery, while a name matching no entry throws
            // InvalidOperationException from First.
            return All.First(t => string.Equals(t.Name, name, StringComparison.OrdinalIgnoreCase));
        }
    }

    /// <summary>
    /// A set of config properties sharing one category, as GetModelGroups builds it.
    /// </summary>
    public class ModuleConfigGroup
    {
        public string GroupTitle { get; set; }
        public bool GroupExpanded { get; set; }
        public List<PropertyInfo> Properties { get; set; }

        /// <summary>
        /// Returns the properties of the group passed in, not of this instance.
        /// </summary>
        public IEnumerable<PropertyInfo> GetAllProperties(ModuleConfigGroup group)
        {
            return group.Properties;
        }

        public string GetPropertyExpression(PropertyInfo property)
        {
            // The expression is the bare property name, for example "Lightbox".
            return property.Name;
        }
    }

    // The stored settings of a module placed on a page.
    public class ModuleConfigBase : Develope.Cms.Config.ConfigBase
    {
        /// <summary>
        /// HiddenInput with DisplayValue false writes a hidden field and shows no value next to it.
        /// </summary>
        [HiddenInput(DisplayValue = false)]
        public string PageUUID { get; set; }
        [HiddenInput(DisplayValue = false)]
        public string PagePositionId { get; set; }
        public string ModuleKey { get; set; }
        [UIHint("FieldAutoComplete")]
        public string FolderName { get; set; }

        public virtual string GetEditorTitle()
        {
            // Every occurrence of "Config" in the type name is removed, so ArticleConfig gives
            // "Article" and TreeConfig gives "Tree".
            return GetType().Name.Replace("Config", "");
        }

        // The editable properties grouped by their [Category]; the first group is expanded.
        public IEnumerable<ModuleConfigGroup> GetModelGroups()
        {
            // These names never appear in any group. UUID is inherited from ConfigBase.
            var hidden = new[] { "PageUUID", "PagePositionId", "UUID" };
            // Public, writable instance properties are included, inherited ones such as ModuleKey
            // and FolderName among them.
            return GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanWrite && !hidden.Contains(p.Name))
                .GroupBy(p => p.GetCustomAttributes(typeof(CategoryAttribute), true).Cast<CategoryAttribute>().Select(c => c.Category).FirstOrDefault() ?? "")
                .Select((g, i) => new ModuleConfigGroup { GroupTitle = g.Key, GroupExpanded = i == 0, Properties = g.ToList() })
                .ToList();
        }
    }
}

namespace Develope.Cms.Config
{
    // A config stored in App_Data/Configs/{UUID}.json with its type.
    public class ConfigBase
    {
        /// <summary>
        /// Also used as the file name in FileOf.
        /// </summary>
        public string UUID { get; set; }

        public static string FileOf(string uuid)
        {
            // The UUID becomes a file name, so only word characters and hyphens pass. Null, "" or
            // "../x" throw ArgumentException before any path is built.
            if (!System.Text.RegularExpressions.Regex.IsMatch(uuid ?? "", @"^[\w-]+$"))
            {
                throw new ArgumentException("Invalid config: " + uuid);
            }
            // For example, the UUID "abc-1" gives the data store's path for Configs and
            // "abc-1.json".
            return Telnoren.CMS.Common.DataStore.PathOf("Configs", uuid + ".json");
        }

        public static ConfigBase Load(string uuid)
        {
            var path = FileOf(uuid);
            // A missing file gives null. The text is read as ConfigBase with the data store's
            // shared serializer settings.
            return System.IO.File.Exists(path) ? JsonConvert.DeserializeObject<ConfigBase>(System.IO.File.ReadAllText(path), Telnoren.CMS.Common.DataStore.Settings) : null;
        }

        public void Save()
        {
            // A null or invalid UUID throws here, before any directory or file is touched.
            var path = FileOf(UUID);
            // Creating the directory first lets the first save succeed when the folder does not
            // exist yet. An existing folder is left as it is.
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(path));
            // The JSON is written indented with ConfigBase as the declared type and the same
            // shared settings that Load reads with, replacing any earlier file for the UUID.
            System.IO.File.WriteAllText(path, JsonConvert.SerializeObject(this, typeof(ConfigBase), Formatting.Indented, Telnoren.CMS.Common.DataStore.Settings));
        }
    }

    public class ConfigWrapper
    {
        public string UUID { get; set; }
        public ConfigBase Config { get; set; }
        public string DataFile { get; set; }
        public Site Site { get; set; }

        public string ConfigTypeName
        {
            // The full CLR type name of the held config, or null when there is none.
            get { return Config == null ? null : Config.GetType().FullName; }
        }
    }

    // The options for making a module of the named kind: its key, title, page and folder, its view and content.
    public class ModuleBuilderConfig : ConfigBase, IModuleConfigBuilder
    {
        public string ModuleName { get; set; }
        public string ModuleKey { get; set; }
        public string UserTitle { get; set; }
        public string PageName { get; set; }
        public string FolderName { get; set; }
        public bool CreateViewForPage { get; set; }
        public bool CreateCustomView { get; set; }
        public bool AddTextContent { get; set; }
        public bool CreateDetail { get; set; }
        public bool CreateDetailCustomView { get; set; }

        // A module that lists contents can also get a detail page.
        public bool CanAllowDetail
        {
            // Only the names Article and Gallery qualify, compared with case, unlike
            // SiteModuleTypes.Get.
            get { return ModuleName == "Article" || ModuleName == "Gallery"; }
        }
    }

    public interface IModuleConfigBuilder
    {
        string ModuleName { get; }
        bool CanAllowDetail { get; }
        string ModuleKey { get; set; }
        string UserTitle { get; set; }
        string PageName { get; set; }
        string FolderName { get; set; }
        bool CreateViewForPage { get; set; }
        bool CreateCustomView { get; set; }
        bool AddTextContent { get; set; }
        bool CreateDetail { get; set; }
        bool CreateDetailCustomView { get; set; }
    }
}

namespace Develope.Cms.Config.Modules
{
    using Develope.SiteModules;

    public class ArticleConfig : ModuleConfigBase
    {
        public bool Lightbox { get; set; }
        [UIHint("File"), Description("Shown when the article has no image of its own.")]
        public string DefaultImage { get; set; }
        /// <summary>
        /// The initializers run when an instance is constructed, so a new config starts with a 400
        /// by 300 preview.
        /// </summary>
        public int PreviewWidth { get; set; } = 400;
        public int PreviewHeight { get; set; } = 300;

        public string GetLightboxUrl(string image)
        {
            // An empty or null image gives the application root. Otherwise the app-relative path
            // is made absolute, so "~/Media/a.jpg" gives "/Media/a.jpg" when the application runs
            // at the site root.
            return VirtualPathUtility.ToAbsolute(string.IsNullOrEmpty(image) ? "~/" : image);
        }

        public string GetPreviewUrl(string image)
        {
            // The image is handed to the cached-image helper with this config's preview width and
            // height.
            return Elvavex.Helpers.ElvavexViewHelper.GetCachedImageUrl(image, PreviewWidth, PreviewHeight);
        }
    }

    public class TreeConfig : ModuleConfigBase
    {
        public TreeItemType ItemType { get; set; }
        [UIHint("MenuPageTarget"), Description("A first item leading to a page or an address.")]
        public Develope.Models.Contents.Menu.MenuTargetEdit HomeLink { get; set; } = new Develope.Models.Contents.Menu.MenuTargetEdit();
        [UIHint("ListOfObjects")]
        public List<TreeLink> Links { get; set; } = new List<TreeLink>();
    }

    // An item the tree shows after the folder's: a link to an address or to a file.
    public class TreeLink
    {
        public string Title { get; set; }
        public string Url { get; set; }
        /// <summary>
        /// UIHint selects the FileInLIst editor template.
        /// </summary>
        [UIHint("FileInLIst")]
        public string File { get; set; }
    }
}

namespace Develope.Models
{
    using Develope.Cms.Config.Modules;
    using Develope.Models.Contents;

    public class HandleErrorModel
    {
        public Exception Exception { get; set; }
    }

    public class ArticleModel
    {
        public Article CurrentItem { get; set; }
        public ArticleConfig Config { get; set; }
        public string UniqueCssClass { get; set; }
    }

    public class SiteModule
    {
        public string Key { get; set; }
        public string Type { get; set; }
        public string Page { get; set; }
        public string Title { get; set; }
    }

    public class SiteModulesModel
    {
        public IEnumerable<SiteModule> AllModules { get; set; }
    }

    public class CopyRepositoryModel
    {
        public string SourceRepository { get; set; }
        public string Name { get; set; }
        public bool CopyData { get; set; }
        public bool FullBroadcasting { get; set; }
        public bool CreateNew { get; set; }
    }

    // A navigation tree over the tree items of a folder: the current page's item is current, its ancestors selected.
    public class TreeModel
    {
        public TreeConfig Config { get; set; }
        /// <summary>
        /// Null makes GetItems start from the root items.
        /// </summary>
        public Tree ParentTree { get; set; }
        public List<Tree> AllItems { get; set; } = new List<Tree>();
        public string CurrentPageName { get; set; }
        /// <summary>
        /// When this is null and an item has no Url, the item's page name serves as its URL.
        /// </summary>
        public Func<Tree, string> UrlOf { get; set; }

        public IEnumerable<Tree> GetItems()
        {
            // With ParentTree set, this asks for the non-children list under a parent, which the
            // overload below returns empty. Without ParentTree it returns the root items.
            return GetItems(ParentTree == null ? null : ParentTree.UUID, false);
        }

        // The items under the parent; the module's own list (not children) under a shown branch is empty, as the branch is written with its children.
        public IEnumerable<Tree> GetItems(string parentUUID, bool children)
        {
            // Parent UUIDs compare ignoring case, with null read as "". So GetItems(null, false)
            // gives the items whose ParentUUID is null or "", and GetItems("a1", true) gives those
            // whose ParentUUID is "a1" or "A1".
            return !children && parentUUID != null ? new List<Tree>() : AllItems.Where(t => string.Equals(t.ParentUUID ?? "", parentUUID ?? "", StringComparison.OrdinalIgnoreCase)).ToList();
        }

        public bool IsCurrent(Tree item)
        {
            // An item without a page name is never current.
            return !string.IsNullOrEmpty(item.PageName) && string.Equals(item.PageName, CurrentPageName, StringComparison.OrdinalIgnoreCase);
        }

        public bool IsSelected(Tree item)
        {
            // The walk starts from the first current item and counts only its ancestors, so the
            // current item itself is not selected. With no current item, every call returns false.
            var current = AllItems.FirstOrDefault(IsCurrent);
            // Parent UUIDs compare with case here, unlike GetItems, and a ParentUUID that matches
            // no item ends the walk. For example, with R above A above B and B current, IsSelected
            // is true for A and R and false for B.
            Func<Tree, Tree> parentOf = t => AllItems.FirstOrDefault(p => !string.IsNullOrEmpty(t.ParentUUID) && p.UUID == t.ParentUUID);
            for (var parent = current == null ? null : parentOf(current); parent != null; parent = parentOf(parent))
            {
                if (parent.UUID == item.UUID)
                {
                    return true;
                }
            }
            return false;
        }

        public string GetUrl(Tree item)
        {
            // An item's own Url wins, then UrlOf, then the page name when UrlOf is null.
            return !string.IsNullOrEmpty(item.Url) ? item.Url : UrlOf == null ? item.PageName : UrlOf(item);
        }
    }

    // A task's state as the progress page polls it.
    public class TaskProgressModel
    {
        public Guid Guid { get; set; }
        public string Title { get; set; }
        public int Index { get; set; }
        public int Count { get; set; }
        public string Description { get; set; }
        public int Progress { get; set; }
        public string LogMessages { get; set; }
        public int RefreshInterval { get; set; } = 1000;
        public string AfterEndScript { get; set; }
        public bool Finished { get; set; }
        public string RedirectUrl { get; set; } = "";
        public bool ContinueButton { get; set; }

        /// <summary>
        /// One dictionary is shared by every request for the life of the application. No code here
        /// removes a task from it.
        /// </summary>
        static readonly System.Collections.Concurrent.ConcurrentDictionary<Guid, TaskProgressModel> Tasks = new System.Collections.Concurrent.ConcurrentDictionary<Guid, TaskProgressModel>();

        public static TaskProgressModel Find(Guid guid)
        {
            TaskProgressModel task;
            // An unknown Guid gives null.
            return Tasks.TryGetValue(guid, out task) ? task : null;
        }

        // Runs the work in the background; it reports each step through Step, and the task ends Finished.
        public static TaskProgressModel Start(string title, string redirectUrl, Action<TaskProgressModel> work)
        {
            // LogMessages starts empty so that Step and the error handler can append to it.
            var task = new TaskProgressModel { Guid = Guid.NewGuid(), Title = title, RedirectUrl = redirectUrl, ContinueButton = true, LogMessages = "" };
            // The task is registered before the work starts, so Find returns it as soon as Start
            // returns.
            Tasks[task.Guid] = task;
            // The work runs on a thread-pool task, and Start returns without waiting for it.
            System.Threading.Tasks.Task.Run(() =>
            {
                try
                {
                    work(task);
                }
                catch (Exception e)
                {
                    // An exception ends the work, and its message is HTML-encoded into the log
                    // instead of propagating.
                    task.LogMessages += HttpUtility.HtmlEncode(e.Message) + "<br />";
                }
                // Finished is set whether the work completed or threw.
                task.Finished = true;
            });
            return task;
        }

        public void Step(string description)
        {
            // Locking the instance keeps Index, Progress and the log in step when several threads
            // report steps.
            lock (this)
            {
                Index++;
                // The work is expected to set Count before stepping, and a Count of 0 reads as
                // 100. For example, with Count 3 the steps give 33, 66 and 100, and a fourth step
                // stays at 100.
                Progress = Count == 0 ? 100 : Math.Min(100, Index * 100 / Count);
                // The description is stored already encoded, so the log can be shown as HTML with
                // its <br /> breaks.
                Description = HttpUtility.HtmlEncode(description);
                LogMessages += Description + "<br />";
            }
        }
    }
}

namespace Develope.Models.ImportExport
{
    public class ContentImportModel
    {
        public bool FileChecked { get; set; }
        public string Formatter { get; set; }
        public List<ColumnMapping> Mappings { get; set; } = new List<ColumnMapping>();
    }

    // A column of the imported file and the schema field it goes into (none: left out).
    public class ColumnMapping
    {
        public string Column { get; set; }
        public string Field { get; set; }
    }

    // Comma-separated values with a header row; a quoted value may hold commas, quotes ("") and line breaks.
    public static class CsvReader
    {
        public static List<List<string>> Read(System.IO.TextReader reader)
        {
            var rows = new List<List<string>>();
            var row = new List<string>();
            var value = new System.Text.StringBuilder();
            // True between an opening quote and the quote that closes it.
            var quoted = false;
            int c;
            while ((c = reader.Read()) >= 0)
            {
                var ch = (char)c;
                if (quoted)
                {
                    // Inside quotes, a doubled quote is read as one literal quote, so "a""b" reads
                    // as a"b.
                    if (ch == '"' && reader.Peek() == '"')
                    {
                        value.Append((char)reader.Read());
                    }
                    else if (ch == '"')
                    {
                        // A closing quote only leaves quoted mode, and any text after it up to the
                        // next comma joins the same value.
                        quoted = false;
                    }
                    else
                    {
                        value.Append(ch);
                    }
                }
                else if (ch == '"')
                {
                    // A quote starts quoted mode anywhere in a value, not only at its start. For
                    // example, ab"c,d"e reads as the single value abc,de.
                    quoted = true;
                }
                else if (ch == ',')
                {
                    // Values are not trimmed, so spaces around a comma stay part of the values.
                    row.Add(value.ToString());
                    value.Clear();
                }
                else if (ch == '\n' || ch == '\r')
                {
                    // \r\n counts as one break, and a lone \r or a lone \n also ends a row.
                    if (ch == '\r' && reader.Peek() == '\n')
                    {
                        reader.Read();
                    }
                    // The row ends with its last value, so "a,b" gives [a, b] and an empty line
                    // gives a row holding one empty value.
                    row.Add(value.ToString());
                    value.Clear();
                    rows.Add(row);
                    row = new List<string>();
                }
                else
                {
                    value.Append(ch);
                }
            }
            // A last line with no break after it is still added. After a final break there is
            // nothing left to add.
            if (value.Length > 0 || row.Count > 0)
            {
                row.Add(value.ToString());
                rows.Add(row);
            }
            // Rows whose values are all empty are dropped, such as blank lines and ",,".
            return rows.Where(r => r.Any(v => v.Length > 0)).ToList();
        }

        // The header's columns mapped to the schema's fields of the same name (ignoring case).
        public static List<ColumnMapping> Map(IEnumerable<string> header, IEnumerable<string> fields)
        {
            // The column name is trimmed only for matching, and the first field equal to it
            // ignoring case wins. For example, the header " title " with the fields Title and Text
            // maps to Title, while "Extra" gets a null Field.
            return header.Select(h => new ColumnMapping { Column = h, Field = fields.FirstOrDefault(f => string.Equals(f, h.Trim(), StringComparison.OrdinalIgnoreCase)) }).ToList();
        }
    }
}

namespace Develope.Reports.Models
{
    // The report definition as the DevelopeModule report form edits it: the same as ElvavexModule's.
    public class ReportDefinition : Elvavex.Reports.Models.ReportDefinition
    {
    }
}

namespace Develope.Controllers.UserAdmin.Models
{
    public class StatsModel
    {
        /// <summary>
        /// The dashboard calls the statistics widget only when this is not empty.
        /// </summary>
        public string GoogleStatsId { get; set; }
    }
}

namespace Develope.Controllers.Debug
{
    public class DebugSqlModel
    {
        public string RepositoryName { get; set; }
        public string Sql { get; set; }
        public bool AsContents { get; set; }
        public IEnumerable<TextContent> Contents { get; set; }
        public IEnumerable<IDictionary<string, object>> RawResult { get; set; }
    }
}

namespace Develope.Controllers
{
    public class DevelopeRenderHeadModel
    {
        public bool RenderSeo { get; set; }
        public bool RenderStyles { get; set; }
        /// <summary>
        /// A null page makes RenderSeo write nothing.
        /// </summary>
        public Page Page { get; set; }
    }
}

namespace Develope.Services
{
    using Develope.Controllers;
    using Telnoren.CMS.Sites.View;

    public class SeoService
    {
        // The page's title, description and keywords for the head.
        public IHtmlString RenderSeo(FrontHtmlHelper frontHtml, DevelopeRenderHeadModel model)
        {
            var page = model.Page;
            if (page == null)
            {
                return MvcHtmlString.Empty;
            }
            // SeoTitle takes precedence over the title, and an empty one falls back to the page
            // title.
            var title = string.IsNullOrEmpty(page.SeoTitle) ? page.Title : page.SeoTitle;
            // The title is HTML-encoded as text, and the description and keywords as attribute
            // values. Null for either writes an empty content attribute.
            return new HtmlString(string.Format("<title>{0}</title>\r\n<meta name=\"description\" content=\"{1}\" />\r\n<meta name=\"keywords\" content=\"{2}\" />\r\n",
                HttpUtility.HtmlEncode(title), HttpUtility.HtmlAttributeEncode(page.Description ?? ""), HttpUtility.HtmlAttributeEncode(page.Keywords ?? "")));
        }
    }

    public static class ServiceFactory
    {
        /// <summary>
        /// The single shared instance, which is safe to share because SeoService has no fields.
        /// </summary>
        public static readonly SeoService SeoService = new SeoService();
    }
}

namespace Develope.Helpers
{
    using Develope.Models.Contents;

    public enum IconImagePredefined
    {
        Next
    }

    public static class DevelopeViewHelper
    {
        public static IHtmlString IconImage(HtmlHelper html, IconImagePredefined icon)
        {
            // The enum name in lower case is the icon name, so Next gives "next".
            return html.IconImage(icon.ToString().ToLowerInvariant());
        }

        // Marks a module's block, for an administrator, with the address of its config editor.
        public static IHtmlString EditConfig<TConfig>(object model)
        {
            // The config is read through a public property named Config, as on ArticleModel. A
            // model without one, or a config that is not a ModuleConfigBase, yields nothing.
            var config = model.GetType().GetProperty("Config")?.GetValue(model) as Develope.SiteModules.ModuleConfigBase;
            var site = Site.Current;
            // Nothing is written outside a current site, or for a user who is not an
            // administrator.
            if (config == null || site == null || !Elvavex.Helpers.AuthHelpers.IsAdministrator())
            {
                return MvcHtmlString.Empty;
            }
            // The site, page and position are URL-encoded into the editor's query, and the whole
            // URL is then attribute-encoded.
            var url = string.Format("/DevelopeModule/Modules/ModuleConfigEdit?siteName={0}&pageUUID={1}&positionId={2}",
                HttpUtility.UrlEncode(site.Name), HttpUtility.UrlEncode(config.PageUUID), HttpUtility.UrlEncode(config.PagePositionId));
            // The result starts with a space so it can be placed straight inside an element's
            // opening tag.
            return new HtmlString(" data-edit-config=\"" + HttpUtility.HtmlAttributeEncode(url) + "\"");
        }

        // Marks a content's block for the administrator's inline editing.
        public static IHtmlString Edit(this ContentBase item)
        {
            return Elvavex.Helpers.ElvavexViewHelper.Edit(item);
        }

        public static IHtmlString BackTarget(HtmlHelper html)
        {
            return Elvavex.Helpers.ElvavexViewHelper.BackTarget(html);
        }

        public static string GetEditorLabel(HtmlHelper html, string schemaName, string propertyName)
        {
            // The property name is localized within the scope named by the schema.
            return propertyName.Localize(schemaName);
        }
    }

    public static class ReflectionHelper
    {
        public static T Clone<T>(T value)
        {
            // Makes a deep copy by a JSON round trip with the data store settings, read back as
            // the value's runtime type, and null comes back unchanged. Only what the serializer
            // writes is copied, so JsonIgnore properties such as ContentBase.FolderName come back
            // unset.
            return value == null ? value : (T)JsonConvert.DeserializeObject(JsonConvert.SerializeObject(value, Telnoren.CMS.Common.DataStore.Settings), value.GetType(), Telnoren.CMS.Common.DataStore.Settings);
        }
    }
}
