/*
 * Runs the site, membership, repository and content stores inside the test process against a fresh
 * temporary data folder per test. The constructor points DATA_PATH at that folder, and Dispose
 * restores the earlier value and deletes the folder. Repositories are saved and loaded back before
 * use, so each content test works on the copy the store reads. The content tests cover version
 * history, sorting, paging, search that treats values as plain text, and category links.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Telnoren.CMS.Content.Models;
using Telnoren.CMS.Content.Query;
using Telnoren.CMS.Content.Services;
using Telnoren.CMS.Sites.Models;
using Xunit;
using MembershipStore = Telnoren.CMS.Membership.Models.Membership;

namespace Tests
{
    // The stores over a data folder of their own.
    public class StoreTests : IDisposable
    {
        /// <summary>
        /// The GUID in "N" format keeps each instance's folder distinct.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "store-tests-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Field initializers run before the constructor body, so this captures the site's
        /// DATA_PATH before it is replaced.
        /// </summary>
        readonly string siteData = Environment.GetEnvironmentVariable("DATA_PATH");

        public StoreTests()
        {
            Environment.SetEnvironmentVariable("DATA_PATH", folder);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("DATA_PATH", siteData);
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Builds repository Test with an Article schema (Title, Text) and an Articles folder bound
        /// to it, then returns the reloaded copy.
        /// </summary>
        static Repository NewRepository()
        {
            var repository = new Repository
            {
                Name = "Test",
                Schemas = { new Schema { Name = "Article", Columns = { new Column { Name = "Title" }, new Column { Name = "Text" } } } },
                Folders = { new TextFolder { FullName = "Articles", SchemaName = "Article" } }
            };
            repository.Save();
            return Repository.Load("Test");
        }

        static TextContent Article(string title, string text = "")
        {
            var content = new TextContent();
            content["Title"] = title;
            content["Text"] = text;
            return content;
        }

        [Fact]
        public void JsonStoresReadBackWhatTheySaved()
        {
            new Site { Name = "Web", Repository = "Test", Membership = "Members", Pages = { new Page { UUID = "p", Name = "home" } } }.Save();
            var site = Site.Load("Web");
            Assert.Equal("Test", site.Repository);
            Assert.Equal("home", site.Pages.Single().Name);
            site.Offline = true;
            site.Save();
            Assert.True(Site.Load("Web").Offline);
            // A name with a parent-folder segment loads nothing.
            Assert.Null(Site.Load("../Web"));

            new MembershipStore { Name = "Members", Users = { new Telnoren.CMS.Membership.Models.MembershipUser { UserName = "eva", IsAdministrator = true } } }.Save();
            // User lookup ignores case: "EVA" finds the stored user.
            Assert.True(MembershipStore.Load("Members").GetUser("EVA").IsAdministrator);

            var repository = NewRepository();
            // Folder lookup ignores case too. Repository.All lists only Test because the data
            // folder is fresh.
            Assert.Equal("Article", repository.GetFolder("articles").GetSchema().Name);
            Assert.Equal(new[] { "Test" }, Repository.All().Select(r => r.Name));
        }

        [Fact]
        public void ContentStoreSavesReadsUpdatesAndDeletesWithAVersionPerSave()
        {
            var folder = NewRepository().GetFolder("Articles");
            var store = ContentStore.For(folder.Repository);
            var saved = store.Save(folder, Article("First"), "eva");
            Assert.Equal("First", store.Get(folder, saved.UUID).GetString("Title"));

            saved["Title"] = "Second";
            store.Save(folder, saved, "eva");
            Assert.Equal("Second", store.Get(folder, saved.UUID).GetString("Title"));
            var versions = store.Versions(saved.UUID);
            // Versions come newest first: the second save is 2, and the last entry still holds
            // "First".
            Assert.Equal(new[] { 2, 1 }, versions.Select(v => v.Version));
            Assert.Equal("First", versions.Last().Values["Title"]);

            store.Delete(folder, saved.UUID);
            Assert.Null(store.Get(folder, saved.UUID));
        }

        [Fact]
        public void FolderQueriesSearchSortAndPageWithValuesAsParameters()
        {
            var folder = NewRepository().GetFolder("Articles");
            var store = ContentStore.For(folder.Repository);
            foreach (var title in new[] { "b", "a", "c", "O'Brien" })
            {
                store.Save(folder, Article(title), "eva");
            }
            var query = new ContentQuery(folder) { SortField = "Title", Descending = false };
            // "O'Brien" sorts before "a" because uppercase O (code 79) precedes lowercase a (97)
            // in this order.
            Assert.Equal(new[] { "O'Brien", "a", "b", "c" }, query.Select(c => c.GetString("Title")));
            // Sorted O'Brien, a, b, c with Skip 2 and Take 2 gives b, c.
            Assert.Equal(new[] { "b", "c" }, new ContentQuery(folder) { SortField = "Title", Descending = false, Skip = 2, Take = 2 }.Select(c => c.GetString("Title")));
            // A search containing a quote is matched literally, so "'Bri" finds O'Brien.
            Assert.Equal("O'Brien", new ContentQuery(folder) { Search = "'Bri" }.Single().GetString("Title"));
            // Quote-laden search text finds nothing, and a sort field with extra SQL still returns
            // all four rows.
            Assert.Empty(new ContentQuery(folder) { Search = "x' OR '1'='1" });
            Assert.Equal(4, new ContentQuery(folder) { SortField = "Title; DROP TABLE Article" }.Count());
        }

        [Fact]
        public void CategoriesJoinContents()
        {
            var folder = NewRepository().GetFolder("Articles");
            var store = ContentStore.For(folder.Repository);
            var article = store.Save(folder, Article("a"), "eva");
            // The duplicate c1 is stored once, and a later call replaces the whole set, leaving
            // just c2.
            store.SetCategories(article.UUID, "Categories", new[] { "c1", "c2", "c1" });
            Assert.Equal(new[] { "c1", "c2" }, store.Categories(article.UUID, "Categories").OrderBy(c => c));
            store.SetCategories(article.UUID, "Categories", new[] { "c2" });
            Assert.Equal(new[] { "c2" }, store.Categories(article.UUID, "Categories"));
        }
    }
}
