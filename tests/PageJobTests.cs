/*
 * Checks how the running site renders front pages: trees, galleries, page content, menus and edit
 * markers. Most tests seed repository tables with raw SQL through the debug endpoint, bypassing
 * the content forms, and then fetch pages. Image files are written under DATA_PATH, which must
 * point at the running site's data folder so the inserted ~/Media paths resolve. Two tests call
 * TreeModel and ImageCache.Resize directly in the test process.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using Develope.Models;
using Develope.Models.Contents;
using Xunit;

namespace Tests
{
    public class PageJobTests
    {
        const string Sql = "/DevelopeModule/Debug/DebugSql?repositoryName=Main";

        /// <summary>
        /// The response is ignored, so a failing statement shows up only as a later assertion
        /// failure.
        /// </summary>
        static void Run(string sql)
        {
            SiteClient.PostText(Sql, "RepositoryName", "Main", "AsContents", "false", "Sql", sql);
        }

        [Fact]
        public void SitePageShowsItsModulesWithTheCurrentTreeItemAndGalleryThumbnails()
        {
            // The test relies on ~/Media/Main/Gallery mapping to Repositories/Main/Media/Gallery
            // under DATA_PATH.
            var media = Path.Combine(Environment.GetEnvironmentVariable("DATA_PATH"), "Repositories", "Main", "Media", "Gallery");
            Directory.CreateDirectory(media);
            using (var image = new Bitmap(400, 300))
            {
                image.Save(Path.Combine(media, "photo.png"), System.Drawing.Imaging.ImageFormat.Png);
            }
            // top is a root item showing page article, and sub sits under it showing page gallery.
            // Viewing /Main/gallery makes sub current at level 1 and top selected at level 0.
            Run("INSERT INTO Tree (UUID, FolderName, Title, ParentUUID, PageName, UtcCreationDate) VALUES ('top', 'Tree', 'Top', '', 'article', '2001-01-01T00:00:00Z'), ('sub', 'Tree', 'Sub', 'top', 'gallery', '2001-01-02T00:00:00Z')");
            Run("INSERT INTO GalleryItem (UUID, FolderName, Title, Text, Image) VALUES ('photo', 'Gallery', 'Photo title', 'Photo text', '~/Media/Main/Gallery/photo.png')");

            var page = SiteClient.GetText("/Main/gallery");
            Assert.Contains("<title>Galerie</title>", page);
            // The double space inside the class lists matches the markup as rendered, so these
            // strings must stay exact.
            Assert.Contains("level-0 index-0  selected\"", page);
            Assert.Contains("level-1 index-0  current\"", page);
            Assert.Contains("<ul class=\"tree-items level-1\">", page);
            Assert.Contains("href=\"/Main/gallery\"", page);
            Assert.Contains("data-lightbox=\"gallery-gallery\"", page);
            Assert.Contains("Photo title", page);

            // A 400x300 source asked for at 200x150 keeps its 4:3 shape, so the thumbnail must be
            // exactly 200x150.
            var thumbnail = SiteClient.Get("/ElvavexModule/Image/Cached?path=~%2FMedia%2FMain%2FGallery%2Fphoto.png&width=200&height=150");
            using (var image = Image.FromStream(thumbnail.Content.ReadAsStreamAsync().Result))
            {
                Assert.Equal(new Size(200, 150), image.Size);
            }
        }

        [Fact]
        public void EmptyPageContentOffersTheAdministratorToCreateIt()
        {
            // With no PageContent row for home, the page offers a create link with PageName=home
            // prefilled. After the row is inserted, its title and HTML text render instead.
            var page = SiteClient.GetText("/Main/home");
            Assert.Contains("/ElvavexModule/TextContent/Create?siteName=Main&amp;repositoryName=Main&amp;folderName=PageContents&amp;PageName=home", page);
            Run("INSERT INTO PageContent (UUID, FolderName, Title, Text, PageName) VALUES ('home', 'PageContents', 'Welcome', '<p>Hi</p>', 'home')");
            page = SiteClient.GetText("/Main/home");
            Assert.Contains("<h1>Welcome</h1>", page);
            Assert.Contains("<p>Hi</p>", page);
            // An unknown page name answers 404.
            Assert.Equal(HttpStatusCode.NotFound, SiteClient.Get("/Main/no-such-page").StatusCode);
        }

        [Fact]
        public void TreeModuleListsItsPublishedMenuItemsInSequenceOrder()
        {
            // Menu items are created for one module config key, which the create form keeps in a
            // hidden field.
            const string create = "/ElvavexModule/Menu/Create?siteName=Main&ConfigKey=home-tree";
            Assert.Contains("name=\"ConfigKey\" type=\"hidden\" value=\"home-tree\"", SiteClient.GetText(create));
            // Four items are posted. The two published home-tree items have sequences 2 and 1, one
            // home-tree item is unpublished, and one belongs to gallery-tree. Only the two
            // published home-tree items may show.
            SiteClient.PostText(create, "ConfigKey", "home-tree", "Title", "Menu out", "Sequence", "2", "Target", "_blank", "Type", "10", "Url", "http://localhost/menu-out", "Published", "true");
            SiteClient.PostText(create, "ConfigKey", "home-tree", "Title", "Menu gallery", "Sequence", "1", "Type", "20", "PageUUID", "gallery", "Published", "true");
            SiteClient.PostText(create, "ConfigKey", "home-tree", "Title", "Menu hidden", "Sequence", "0", "Type", "10", "Url", "http://localhost/hidden", "Published", "false");
            SiteClient.PostText(create, "ConfigKey", "gallery-tree", "Title", "Menu elsewhere", "Sequence", "0", "Type", "10", "Url", "http://localhost/elsewhere", "Published", "true");
            var home = SiteClient.GetText("/Main/home");
            Assert.Contains("<a href=\"http://localhost/menu-out\" target=\"_blank\" >Menu out</a>", home);
            Assert.Contains("<a href=\"/Main/gallery\" >Menu gallery</a>", home);
            // Ascending Sequence puts "Menu gallery" (1) before "Menu out" (2), whatever order
            // they were posted in.
            Assert.True(home.IndexOf("Menu gallery") < home.IndexOf("Menu out"));
            Assert.DoesNotContain("Menu hidden", home);
            Assert.DoesNotContain("Menu elsewhere", home);
            Assert.DoesNotContain("UUID=menu-", home);
        }

        [Fact]
        public void TreeItemTypeShowsTheCurrentBranchWithEachItemOnce()
        {
            // Creates a menu item together with a new unpublished gallery page at url deep.
            SiteClient.PostText("/ElvavexModule/Menu/Create?siteName=Main", "Title", "Deep", "Type", "30", "PageTitle", "Deep", "PageUrl", "deep", "PageType", "gallery", "Published", "false");
            var site = File.ReadAllText(Path.Combine(Environment.GetEnvironmentVariable("DATA_PATH"), "Sites", "Main", "site.json"));
            // The regex finds the new page's UUID in site.json. It depends on the indented JSON
            // layout and on UUID coming directly before Name.
            var pageUUID = System.Text.RegularExpressions.Regex.Match(site, "\"UUID\": \"(\\w+)\",\\s+\"Name\": \"deep\"").Groups[1].Value;
            Assert.Equal("{\"Success\":true}", SiteClient.PostText("/DevelopeModule/Modules/ModuleConfigEdit?siteName=Main&pageUUID=" + pageUUID + "&positionId=1", "ItemType", "Tree"));
            // Tree rows form the chain deep1, deep2, deep3, and deep3 shows page deep. Viewing it
            // must list each title once and mark deep3 current at level 2.
            Run("INSERT INTO Tree (UUID, FolderName, Title, ParentUUID, PageName, UtcCreationDate) VALUES ('deep1', 'Tree', 'Deep one', '', 'deep-1', '2030-01-01T00:00:00Z'), ('deep2', 'Tree', 'Deep two', 'deep1', 'deep-2', '2030-01-02T00:00:00Z'), ('deep3', 'Tree', 'Deep three', 'deep2', 'deep', '2030-01-03T00:00:00Z')");
            var page = SiteClient.GetText("/Main/deep");
            foreach (var title in new[] { ">Deep one</a>", ">Deep two</a>", ">Deep three</a>" })
            {
                Assert.Single(System.Text.RegularExpressions.Regex.Matches(page, title));
            }
            Assert.Contains("level-2 index-0  current\"", page);
        }

        [Fact]
        public void FrontPagesMarkTheAdministratorsEditableBlocksForTheSiteScript()
        {
            var page = SiteClient.GetText("/Main/gallery");
            Assert.Contains("<script src=\"/Scripts/site.js\"></script>", page);
            // The config edit address sits inside an attribute, so its ampersands are HTML-encoded
            // as &amp;.
            Assert.Contains("data-edit-config=\"/DevelopeModule/Modules/ModuleConfigEdit?siteName=Main&amp;pageUUID=gallery&amp;positionId=2\"", page);
        }

        [Fact]
        public void TreeMarksTheCurrentItemAndOnlyItsAncestorsAsSelected()
        {
            // root, mid and leaf form one chain, and other is a second root. With leaf as the
            // current page, only leaf is current. Only its ancestors root and mid are selected;
            // neither leaf itself nor the unrelated other is.
            var model = new TreeModel
            {
                CurrentPageName = "leaf",
                AllItems = new List<Tree>
                {
                    new Tree { UUID = "root", PageName = "root" },
                    new Tree { UUID = "mid", ParentUUID = "root", PageName = "mid" },
                    new Tree { UUID = "leaf", ParentUUID = "mid", PageName = "leaf" },
                    new Tree { UUID = "other", PageName = "other" }
                }
            };
            Assert.True(model.IsCurrent(model.AllItems[2]));
            Assert.False(model.IsCurrent(model.AllItems[1]));
            Assert.True(model.IsSelected(model.AllItems[0]));
            Assert.True(model.IsSelected(model.AllItems[1]));
            Assert.False(model.IsSelected(model.AllItems[2]));
            Assert.False(model.IsSelected(model.AllItems[3]));
            // GetItems() returns the root items in list order, and GetItems("mid", true) returns
            // mid's single child, leaf.
            Assert.Equal(new[] { "root", "other" }, System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(model.GetItems(), t => t.UUID)));
            Assert.Equal("leaf", System.Linq.Enumerable.Single(model.GetItems("mid", true)).UUID);
        }

        [Fact]
        public void ThumbnailsFitTheBoxKeepingTheirShapeAndAreNeverEnlarged()
        {
            // A GUID in "N" format gives each run its own temp folder, which the finally block
            // deletes even when an assertion fails.
            var folder = Path.Combine(Path.GetTempPath(), "thumbs-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                var source = Path.Combine(folder, "wide.png");
                using (var image = new Bitmap(800, 200))
                {
                    image.Save(source, System.Drawing.Imaging.ImageFormat.Png);
                }
                // Fitting 800x200 into a 200x150 box uses the smaller of 200/800=0.25 and
                // 150/200=0.75, giving 200x50. A 2000x1000 box would scale by 2.5, but the
                // expected output stays 800x200.
                Elvavex.Helpers.ImageCache.Resize(source, Path.Combine(folder, "a.png"), 200, 150);
                Elvavex.Helpers.ImageCache.Resize(source, Path.Combine(folder, "b.png"), 2000, 1000);
                // Image.FromFile keeps the file open until disposal, so both images are disposed
                // before the folder is deleted.
                using (var a = Image.FromFile(Path.Combine(folder, "a.png")))
                using (var b = Image.FromFile(Path.Combine(folder, "b.png")))
                {
                    Assert.Equal(new Size(200, 50), a.Size);
                    Assert.Equal(new Size(800, 200), b.Size);
                }
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
