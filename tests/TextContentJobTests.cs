/*
 * Exercises content create, edit, version and category pages of the running site for the Articles
 * folder in repository Main. Create posts multipart forms, and UuidOf finds a stored row's UUID by
 * title through the debug SQL endpoint. Each test uses titles of its own, so title lookups find
 * that test's rows. The tests check re-shown forms on validation errors, return-address filtering,
 * file naming, version revert and category search.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net.Http;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    public class TextContentJobTests
    {
        const string Contents = "/ElvavexModule/TextContent/";
        /// <summary>
        /// Site, repository and folder names shared by every content action called here.
        /// </summary>
        const string Query = "?siteName=Main&repositoryName=Main&folderName=Articles";

        /// <summary>
        /// Posts Title and Text, and optionally a generated 300x200 PNG named cover.png. The return
        /// address /admin is sent escaped and comes back as RedirectUrl in the success JSON.
        /// </summary>
        static string Create(string title, string text, bool withImage)
        {
            var form = new MultipartFormDataContent { { new StringContent(title), "Title" }, { new StringContent(text), "Text" } };
            if (withImage)
            {
                using (var image = new Bitmap(300, 200))
                using (var data = new MemoryStream())
                {
                    image.Save(data, System.Drawing.Imaging.ImageFormat.Png);
                    form.Add(new ByteArrayContent(data.ToArray()), "Image", "cover.png");
                }
            }
            return SiteClient.Post(Contents + "Create" + Query + "&return=%2Fadmin", form);
        }

        /// <summary>
        /// The title is placed inside SQL quotes, so the titles passed here contain no quote. The
        /// first cell of 32 lowercase hex digits is taken, or an empty string if none matches.
        /// </summary>
        static string UuidOf(string title)
        {
            var rows = SiteClient.PostText("/DevelopeModule/Debug/DebugSql?repositoryName=Main", "RepositoryName", "Main", "AsContents", "false",
                "Sql", "SELECT UUID FROM Article WHERE Title = '" + title + "'");
            return Regex.Match(rows, "<td>([0-9a-f]{32})</td>").Groups[1].Value;
        }

        [Fact]
        public void CreatedContentShowsItsValuesAndImagePreviewWhenEdited()
        {
            Assert.Equal("{\"Success\":true,\"RedirectUrl\":\"/admin\"}", Create("With image", "Some text", true));
            var edit = SiteClient.GetText(Contents + "Edit" + Query + "&UUID=" + UuidOf("With image"));
            Assert.Contains("value=\"With image\"", edit);
            Assert.Contains(">Some text</textarea>", edit);
            // The edit page previews the stored ~/Media image at 125x125 through the cache and
            // links the site-root path for download.
            Assert.Contains("Cached?path=%7e%2fMedia%2fMain%2fArticles%2fcover.png&amp;width=125&amp;height=125", edit);
            Assert.Contains("href=\"/Media/Main/Articles/cover.png\" target=\"download\"", edit);

            // Reads the generated Razor view from the source tree two folders above the test
            // output folder, so that layout is required.
            var template = File.ReadAllText(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "..", "..", "src", "Views", "Generated", "Main", "Article.cshtml"));
            Assert.Contains("<input id=\"Image\" name=\"Image\" type=\"file\" data-value=\"@(Model.Image ?? \"\")\"", template);
            Assert.Contains("@if (Model != null && !string.IsNullOrEmpty(Model.Image))", template);
        }

        [Fact]
        public void EmptyRequiredFieldShowsItsMessageAndStoresNothing()
        {
            // A blank Title re-renders the form with the "Titulek" message and the posted text.
            // The debug query answers "Result is empty", so nothing was stored.
            var page = Create("", "Orphan text", false);
            Assert.Contains("data-valmsg-for=\"Title\" data-valmsg-replace=\"true\">Titulek is required.</span>", page);
            Assert.Contains(">Orphan text</textarea>", page);
            var rows = SiteClient.PostText("/DevelopeModule/Debug/DebugSql?repositoryName=Main", "RepositoryName", "Main", "AsContents", "false",
                "Sql", "SELECT UUID FROM Article WHERE Text = 'Orphan text'");
            Assert.Contains("Result is empty", rows);
        }

        [Fact]
        public void EditWithABlankRequiredFieldShowsTheEditFormAndChangesNothing()
        {
            Create("Kept title", "kept", false);
            var content = Query + "&UUID=" + UuidOf("Kept title");
            // The request is posted directly to keep the response status. A whitespace-only title
            // counts as blank: the reply is 200 with the message, and the stored text stays
            // "kept".
            var response = SiteClient.Client.PostAsync(SiteClient.Url(Contents + "ElvavexEdit" + content), new FormUrlEncodedContent(new Dictionary<string, string> { { "Title", "   " }, { "Text", "changed" } })).Result;
            Assert.Equal(System.Net.HttpStatusCode.OK, response.StatusCode);
            Assert.Contains("Titulek is required.</span>", response.Content.ReadAsStringAsync().Result);
            Assert.Contains(">kept</textarea>", SiteClient.GetText(Contents + "Edit" + content));
        }

        [Fact]
        public void EditsBackLinkKeepsALocalReturnAddressOnly()
        {
            Create("Back link", "", false);
            var edit = Contents + "Edit" + Query + "&UUID=" + UuidOf("Back link") + "&return=";
            // Only a local path such as /Main/home survives as the back link. javascript:,
            // protocol-relative //host and absolute http addresses each leave an empty href.
            Assert.Contains("<a  href=\"/Main/home\">", SiteClient.GetText(edit + "%2FMain%2Fhome"));
            Assert.Contains("<a  href=\"\">", SiteClient.GetText(edit + "javascript%3Aalert(1)"));
            Assert.Contains("<a  href=\"\">", SiteClient.GetText(edit + "%2F%2Fother.test%2Fx"));
            Assert.Contains("<a  href=\"\">", SiteClient.GetText(edit + "http%3A%2F%2Fother.test%2Fx"));
        }

        [Fact]
        public void NewContentStartsFromTheValuesTheRequestNamesForItsFields()
        {
            // Query values named after fields prefill them, so PageName starts as contact while
            // Title stays empty.
            var form = SiteClient.GetText(Contents + "Create?siteName=Main&repositoryName=Main&folderName=PageContents&PageName=contact");
            Assert.Contains("<input id=\"PageName\" name=\"PageName\" type=\"text\" class=\"long\" value=\"contact\"", form);
            Assert.Contains("<input id=\"Title\" name=\"Title\" type=\"text\" class=\"long\" value=\"\"", form);
        }

        [Fact]
        public void FilesOfOneNameSavedForTwoContentsKeepBoth()
        {
            // Two contents each upload "same.txt" whose bytes are their own title. Stored names
            // must differ, and each address serves its own bytes. ORDER BY Title makes index 0
            // "Same name 1".
            foreach (var title in new[] { "Same name 1", "Same name 2" })
            {
                SiteClient.Post(Contents + "Create" + Query, new MultipartFormDataContent
                {
                    { new StringContent(title), "Title" },
                    { new ByteArrayContent(System.Text.Encoding.UTF8.GetBytes(title)), "Image", "same.txt" }
                });
            }
            var rows = SiteClient.PostText("/DevelopeModule/Debug/DebugSql?repositoryName=Main", "RepositoryName", "Main", "AsContents", "false",
                "Sql", "SELECT Image FROM Article WHERE Title LIKE 'Same name %' ORDER BY Title");
            var images = Regex.Matches(rows, "<td>~/Media/Main/Articles/(same[^<]*)</td>");
            Assert.Equal(2, images.Count);
            Assert.NotEqual(images[0].Groups[1].Value, images[1].Groups[1].Value);
            Assert.Equal("Same name 2", SiteClient.GetText("/Media/Main/Articles/" + images[1].Groups[1].Value));
            Assert.Equal("Same name 1", SiteClient.GetText("/Media/Main/Articles/" + images[0].Groups[1].Value));
        }

        [Fact]
        public void EditsKeepVersionsAndRevertBringsTheFirstBack()
        {
            Create("Versioned", "v1", false);
            var content = Query + "&UUID=" + UuidOf("Versioned");
            SiteClient.PostText(Contents + "ElvavexEdit" + content, "Title", "Versioned", "Text", "v2");
            SiteClient.PostText(Contents + "ElvavexEdit" + content, "Title", "Versioned", "Text", "v3");
            var versions = SiteClient.GetText(Contents + "Versions" + content);
            // Three saves give versions 1 to 3, listed newest first. Reverting to 1 restores v1
            // and is itself recorded as version 4.
            Assert.True(versions.IndexOf("value=\"3\"") < versions.IndexOf("value=\"1\""));
            Assert.Equal("{\"Success\":true}", SiteClient.PostText(Contents + "RevertTo" + content, "select", "1"));
            Assert.Contains(">v1</textarea>", SiteClient.GetText(Contents + "Edit" + content));
            Assert.Contains("value=\"4\"", SiteClient.GetText(Contents + "Versions" + content));
        }

        [Fact]
        public void SelectCategoriesListsTheFolderAndFindsBySearch()
        {
            Create("Category one", "", false);
            Create("Category two", "", false);
            var all = SiteClient.GetText(Contents + "SelectCategories" + Query);
            Assert.Contains("<td>Category one</td>", all);
            Assert.Contains("<td>Category two</td>", all);
            // search=two narrows the folder list to the matching title.
            var found = SiteClient.GetText(Contents + "SelectCategories" + Query + "&search=two");
            Assert.DoesNotContain("<td>Category one</td>", found);
            Assert.Contains("<td>Category two</td>", found);
        }
    }
}
