/*
 * Small helpers for views and controllers: class names and icon markup, label lookup for texts,
 * unobtrusive validation attributes, grid row classes, permission checks and random id strings.
 * Localize, the validation attributes and the permission checks reach the current site through
 * Site.Current, so their answers depend on the site the request names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Telnoren.CMS.Content.Models;
using Telnoren.Web.Mvc.Paging;

namespace System
{
    public static class StringHelper
    {
        // A name made fit for a CSS class or an element id.
        public static string FormatAsClassname(this string name)
        {
            // Each run of other characters becomes one "-", then dashes are trimmed from the ends.
            // "My Page!" becomes "My-Page", and null gives "".
            return Regex.Replace(name ?? "", @"[^A-Za-z0-9_-]+", "-").Trim('-');
        }
    }
}

namespace Telnoren
{
    public static class IconImageExtensions
    {
        public static IHtmlString IconImage(this HtmlHelper html, string iconName, string title = null)
        {
            // The icon name is the image's class after "icon" and also the title when none is
            // given. Both are attribute-encoded.
            return new HtmlString(string.Format("<img src=\"/Images/invis.gif\" class=\"icon {0}\"{1} />", HttpUtility.HtmlAttributeEncode(iconName),
                " title=\"" + HttpUtility.HtmlAttributeEncode(title ?? iconName) + "\""));
        }
    }
}

namespace Telnoren.Globalization
{
    public static class LocalizeExtension
    {
        // The text in the site's language: the site's own label for it when it has one, else the text itself.
        public static string Localize(this string text, string category = "")
        {
            // The text is both the default and the key, so a site overrides it by giving a label
            // under "category.text", or under the text alone when the category is empty.
            return Telnoren.CMS.Sites.Globalization.SiteLabel.Label(text, text, category);
        }
    }
}

namespace Telnoren.CMS.Form
{
    public interface IColumn
    {
        string Name { get; }
        string Label { get; }
        bool Required { get; }
    }
}

namespace Telnoren.CMS.Form.Html
{
    public static class ColumnExtensions
    {
        public static IHtmlString GetUnobtrusiveValidationAttributeString(this IColumn column)
        {
            // The message pattern is localized first, then filled with the label, or the name when
            // the label is null. Label "Title" gives "Title is required.". A column that is not
            // required gets an empty string.
            return new HtmlString(column.Required
                ? string.Format("data-val=\"true\" data-val-required=\"{0}\"", HttpUtility.HtmlAttributeEncode(string.Format(Telnoren.Globalization.LocalizeExtension.Localize("{0} is required."), column.Label ?? column.Name)))
                : "");
        }
    }

    public static class GridForm
    {
        public static string GetRowClass(object item)
        {
            var media = item as MediaContent;
            // Anything other than media gives "row". An image whose FileType is "PNG" gives "row
            // image png".
            return media == null ? "row" : "row " + (media.IsImage ? "image" : "file") + " " + media.FileType.ToLowerInvariant();
        }
    }
}

namespace Telnoren.CMS.Account.Models
{
    public class Permission
    {
        public Permission(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        public static readonly Permission Contents_FolderPermission = new Permission("Contents_Folder");
    }
}

namespace Telnoren.CMS.Web.Authorizations
{
    using Telnoren.CMS.Account.Models;
    using Telnoren.CMS.Sites.Models;

    public static class AuthorizationHelpers
    {
        public static bool IsAllowed(RequestContext requestContext, Permission permission)
        {
            var site = Site.Current;
            var membership = site == null ? null : site.GetMembership();
            var user = requestContext.HttpContext.User;
            // False when there is no current site, the site has no membership, or no user is on
            // the request. Otherwise the membership decides by the user's name.
            return membership != null && user != null && membership.HasPermission(user.Identity.Name, permission.Name);
        }

        // Denies the request (403) when the user lacks the permission on the current site.
        public static void Authorize(RequestContext requestContext, Permission permission)
        {
            if (!IsAllowed(requestContext, permission))
            {
                throw new HttpException(403, "Access denied.");
            }
        }
    }
}

namespace Telnoren.CMS.Web
{
    public class UniqueIdGenerator
    {
        const string Alphabet = "abcdefghijklmnopqrstuvwxyz234567";
        /// <summary>
        /// One generator shared by all callers, so the Random is seeded once.
        /// </summary>
        static readonly UniqueIdGenerator Instance = new UniqueIdGenerator();
        readonly Random random = new Random();

        public static UniqueIdGenerator GetInstance()
        {
            return Instance;
        }

        public string GetBase32UniqueId(int length)
        {
            // Random is not thread-safe, so concurrent callers are serialized on it.
            lock (random)
            {
                // Each character is drawn from the 32-letter alphabet. A length of 0 gives "", and
                // a negative length makes Enumerable.Range throw ArgumentOutOfRangeException.
                return new string(Enumerable.Range(0, length).Select(i => Alphabet[random.Next(Alphabet.Length)]).ToArray());
            }
        }
    }

    public static class CollectionHelpers
    {
        public static string Join<T>(IEnumerable<T> items, string separator)
        {
            // Each item is written by its ToString, and null items become empty strings.
            return string.Join(separator, items);
        }
    }
}

namespace Telnoren.CMS.Web.Areas.Contents.Models
{
    public class MediaContentGrid
    {
        public IEnumerable<Folder> ChildFolders { get; set; }
        public PagedList<MediaContent> Contents { get; set; }
    }

    public class SelectableViewModel
    {
        public PagedList<TextContent> Contents { get; set; }
        public IEnumerable<string> Selected { get; set; }
    }
}
