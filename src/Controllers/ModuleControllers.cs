/*
 * Renders the modules placed on a page as child actions. The base class reads the page name and
 * position id from the route. It finds that position's config of the expected type or answers 404,
 * and loads the contents of the config's folder from the site's repository. Each module action
 * calls Config first and builds its view model from the result. A tree, for example, joins folder
 * items with its home link, extra links and the site's menu items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Develope.Cms.Config.Modules;
using Develope.Models;
using Develope.Models.Contents;
using Develope.SiteModules;
using Elvavex.Cms.Config.Modules;
using Elvavex.Models;
using Telnoren.CMS.Content.Models;
using Telnoren.CMS.Content.Query;
using Telnoren.CMS.Sites.Models;

namespace Develope.Controllers
{
    // A module placed on a page, shown as a child action: its stored config and its folder's contents.
    public abstract class ModuleController : Controller
    {
        /// <summary>
        /// The page whose name matches the route's pageName ignoring case; null when there is no
        /// current site or no such page.
        /// </summary>
        protected Page CurrentPage
        {
            get
            {
                var site = Site.Current;
                var pageName = Convert.ToString(RouteData.Values["pageName"]);
                return site == null ? null : site.Pages.FirstOrDefault(p => string.Equals(p.Name, pageName, StringComparison.OrdinalIgnoreCase));
            }
        }

        protected T Config<T>() where T : ModuleConfigBase
        {
            var page = CurrentPage;
            // The position is found by the route's positionId. The as-cast gives null when the
            // stored config is of another type, so a wrong type also ends in the 404.
            var position = page == null ? null : page.Positions.FirstOrDefault(p => p.Id == Convert.ToString(RouteData.Values["positionId"]));
            var config = position == null ? null : position.Config as T;
            if (config == null)
            {
                throw new HttpException(404, "Module not found.");
            }
            // Reaching here means the page and the position were both found; the returned config
            // then carries their ids.
            config.PageUUID = page.UUID;
            config.PagePositionId = position.Id;
            return config;
        }

        protected TextFolder Folder(ModuleConfigBase config)
        {
            var repository = Site.Current.GetRepository();
            // Null when the site has no repository; Items then returns an empty list and the
            // actions pass on a null folder.
            return repository == null ? null : repository.GetFolder(config.FolderName);
        }

        protected List<T> Items<T>(ModuleConfigBase config) where T : ContentBase, new()
        {
            var folder = Folder(config);
            // Contents come in ascending order (Descending = false), each converted to T.
            return folder == null
                ? new List<T>()
                : new ContentQuery(folder) { Descending = false }.Select(ContentBase.From<T>).ToList();
        }
    }

    public class ArticleController : ModuleController
    {
        // The article the request's UUID names, else the newest of the folder.
        [ChildActionOnly]
        public ActionResult Detail(string uuid)
        {
            var config = Config<ArticleConfig>();
            var folder = Folder(config);
            var content = folder == null ? null : new ContentQuery(folder) { UUID = uuid, Take = 1 }.FirstOrDefault();
            var article = ContentBase.From<Article>(content);
            // The default image fills in only when an article was found and has no image of its
            // own.
            if (article != null && string.IsNullOrEmpty(article.Image))
            {
                article.Image = config.DefaultImage;
            }
            return PartialView(new ArticleModel { Config = config, CurrentItem = article, UniqueCssClass = "module-" + config.ModuleKey });
        }
    }

    public class TreeController : ModuleController
    {
        // The folder's tree items; for the Tree item type, under the top ancestor of the current page's item.
        [ChildActionOnly]
        public ActionResult Index()
        {
            var config = Config<TreeConfig>();
            // CurrentPage is not null here, because Config has already thrown a 404 for a missing
            // page.
            var model = new TreeModel
            {
                Config = config,
                AllItems = Items<Tree>(config),
                CurrentPageName = CurrentPage.Name,
                UrlOf = t => Url.RouteUrl("Page", new { siteName = Site.Current.Name, pageName = t.PageName })
            };
            // A home link to a page yields nothing when that page no longer exists. A URL home
            // link needs a non-empty Url and uses the URL as its title.
            var home = config.HomeLink == null ? null : config.HomeLink.IsPage
                ? Site.Current.Pages.Where(p => p.UUID == config.HomeLink.PageUUID).Select(p => new Tree { UUID = "home-link", Title = p.Title, PageName = p.Name }).FirstOrDefault()
                : string.IsNullOrEmpty(config.HomeLink.Url) ? null : new Tree { UUID = "home-link", Title = config.HomeLink.Url, Url = config.HomeLink.Url };
            if (home != null)
            {
                // Inserted at index 0, the home link comes before the folder's items; the links
                // and then the menu items follow.
                model.AllItems.Insert(0, home);
            }
            // Each link gets an id from its position, "link-0", "link-1" and so on. A File path
            // such as "~/docs/a.pdf" is made absolute for the application; without a File, Url is
            // used.
            model.AllItems.AddRange(config.Links.Select((l, i) => new Tree
            {
                UUID = "link-" + i,
                Title = l.Title,
                Url = string.IsNullOrEmpty(l.File) ? l.Url : VirtualPathUtility.ToAbsolute(l.File)
            }));
            // Then the site's published menu items for this module, in Sequence order: an address, or a page.
            model.AllItems.AddRange(Site.Current.Menu.Where(m => m.Published && m.ConfigKey == config.ModuleKey).OrderBy(m => m.Sequence).Select((m, i) => new Tree
            {
                UUID = "menu-" + i,
                Title = m.Title,
                PageName = Site.Current.Pages.Where(p => p.UUID == m.PageUUID).Select(p => p.Name).FirstOrDefault(),
                Url = m.PageUUID == null ? m.Url : null,
                Target = m.Target
            }));
            // For the Tree type, the walk starts at the first item that IsCurrent accepts and
            // follows ParentUUID upward. With C under B under A, ParentTree is A. It is null when
            // no item is current or a parent id matches no item.
            if (config.ItemType == TreeItemType.Tree)
            {
                var item = model.AllItems.FirstOrDefault(model.IsCurrent);
                while (item != null && !string.IsNullOrEmpty(item.ParentUUID))
                {
                    item = model.AllItems.FirstOrDefault(t => t.UUID == item.ParentUUID);
                }
                model.ParentTree = item;
            }
            return PartialView("index", model);
        }
    }
}

namespace Elvavex.Controllers
{
    using Develope.Controllers;

    public class PageContentController : ModuleController
    {
        // The content of the folder written for this page.
        [ChildActionOnly]
        public ActionResult Detail()
        {
            var config = Config<PageContentConfig>();
            var page = CurrentPage;
            var folder = Folder(config);
            // The content is the first one in the folder whose PageName field equals the page's
            // name ignoring case; when there is none, From receives null.
            var content = folder == null ? null : new ContentQuery(folder).FirstOrDefault(c => string.Equals(c.GetString("PageName"), page.Name, StringComparison.OrdinalIgnoreCase));
            return PartialView(new PageContentModel
            {
                Config = config,
                Content = ContentBase.From<PageContent>(content),
                HeaderType = config.HeaderType,
                PageName = page.Name,
                RepositoryName = Site.Current.Repository
            });
        }
    }

    public class GalleryController : ModuleController
    {
        [ChildActionOnly]
        public ActionResult Gallery()
        {
            var config = Config<GalleryConfig>();
            // Gallery items are the folder's contents, then the config's photos, then MoreImages
            // split on '|': "a.jpg||b.jpg|" adds two images, and a null MoreImages adds none.
            var items = Items<GalleryItem>(config)
                .Concat(config.Photos.Select(p => new GalleryItem { Title = p.Title, Image = p.Image }))
                .Concat((config.MoreImages ?? "").Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries).Select(i => new GalleryItem { Image = i }));
            return PartialView(new GalleryModel { Config = config, Items = items.ToList(), UniqueCssClass = "module-" + config.ModuleKey });
        }
    }
}
