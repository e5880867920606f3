/*
 * Drives the module administration pages of a running site over HTTP through SiteClient, plus two
 * checks that run inside the test process. The HTTP tests post forms that change the module list,
 * the gallery module's configuration, the system config and the deploy locations. Each then
 * fetches a page again and looks for the change in the returned markup. Bind runs the MVC model
 * binder directly to show how a list field is replaced, cleared or kept. The last test calls the
 * static Match helper before asking the AutoComplete action for the same kind of result.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Web.Mvc;
using Develope.Helpers;
using Elvavex.Cms.Config.Modules;
using Xunit;

namespace Tests
{
    public class ModuleJobTests
    {
        /// <summary>
        /// Base route of the module administration actions; each test appends an action name and
        /// its query string.
        /// </summary>
        const string Modules = "/DevelopeModule/Modules/";

        [Fact]
        public void ModuleListShowsTheSitesModulesAndDeletesACheckedOne()
        {
            // The module list for site Main carries one value attribute per module, such as
            // home-tree and gallery-gallery.
            var list = SiteClient.GetText(Modules + "Index?siteName=Main");
            Assert.Contains("value=\"home-tree\"", list);
            Assert.Contains("value=\"gallery-gallery\"", list);
            // The search term article filters the list, so home-tree must drop out of the filtered
            // page.
            Assert.DoesNotContain("value=\"home-tree\"", SiteClient.GetText(Modules + "Index?siteName=Main&search=article"));
            // Delete takes the checked entries as "select" form fields. Afterwards the entry is
            // gone from the list and the article page no longer renders tree-module markup.
            SiteClient.PostText(Modules + "Delete?siteName=Main", "select", "article-tree");
            Assert.DoesNotContain("value=\"article-tree\"", SiteClient.GetText(Modules + "Index?siteName=Main"));
            Assert.DoesNotContain("tree-module", SiteClient.GetText("/Main/article"));
        }

        [Fact]
        public void ModuleConfigWithAnAddedListItemAndFileChangesTheGallery()
        {
            // The editor for position 2 of the gallery page must render the Photos list marker
            // field and a preview-width row.
            var editor = SiteClient.GetText(Modules + "ModuleConfigEdit?siteName=Main&pageUUID=gallery&positionId=2");
            Assert.Contains("name=\"Photos._BlankList\"", editor);
            Assert.Contains("<tr class=\"edit-previewwidth\">", editor);
            // A real 60x40 PNG is built in memory so the upload is a decodable image; ToArray
            // copies the bytes before the stream is disposed.
            byte[] png;
            using (var image = new Bitmap(60, 40))
            using (var data = new MemoryStream())
            {
                image.Save(data, System.Drawing.Imaging.ImageFormat.Png);
                png = data.ToArray();
            }
            // "Photos._BlankList" tells the binder that the Photos list was posted, so the indexed
            // Photos[0] fields replace it. Photos[0].Image is sent twice, first as empty text and
            // then as a file part, and the assertions expect the uploaded file to be stored.
            var form = new MultipartFormDataContent
            {
                { new StringContent("321"), "PreviewWidth" },
                { new StringContent("x"), "Photos._BlankList" },
                { new StringContent("Added photo"), "Photos[0].Title" },
                { new StringContent(""), "Photos[0].Image" },
                { new ByteArrayContent(png), "Photos[0].Image", "added.png" }
            };
            Assert.Equal("{\"Success\":true}", SiteClient.Post(Modules + "ModuleConfigEdit?siteName=Main&pageUUID=gallery&positionId=2", form));
            var gallery = SiteClient.GetText("/Main/gallery");
            Assert.Contains("data-title=\"Added photo\"", gallery);
            // The gallery loads the photo through a cached-image address holding the escaped
            // stored media path and width=321, the PreviewWidth posted above.
            Assert.Contains("%7e%2fMedia%2fMain%2fModules%2fadded.png&amp;width=321", gallery);
        }

        [Fact]
        public void ListEditorsOfferStoredFilesAtAddressesTheBrowserLoads()
        {
            // The bytes 1,2,3 are not a valid PNG; only the stored path is checked here.
            // MoreImages is a multi-file field outside the list.
            var form = new MultipartFormDataContent
            {
                { new StringContent("x"), "Photos._BlankList" },
                { new StringContent("Listed photo"), "Photos[0].Title" },
                { new ByteArrayContent(new byte[] { 1, 2, 3 }), "Photos[0].Image", "listed.png" },
                { new ByteArrayContent(new byte[] { 4, 5, 6 }), "MoreImages", "more.png" }
            };
            SiteClient.Post(Modules + "ModuleConfigEdit?siteName=Main&pageUUID=gallery&positionId=2", form);
            var editor = SiteClient.GetText(Modules + "ModuleConfigEdit?siteName=Main&pageUUID=gallery&positionId=2");
            // Saved list rows are written into the editor as JSON whose Image is a site-root
            // /Media path, not the ~/ form.
            Assert.Contains("{\"Title\":\"Listed photo\",\"Image\":\"/Media/Main/Modules/listed.png\"", editor);
            Assert.Contains("new MultiFile_ViewModel('/Media/Main/Modules/more.png')", editor);
            // The file input for the row's Image must appear in the markup before the
            // "hiddenEditor: true" script text.
            Assert.True(editor.IndexOf("<input type=\"file\" name=\"Image\"") < editor.IndexOf("hiddenEditor: true"));

            // Posting plain text for MoreImages stores it as a path, and the ampersand must reach
            // the script string unescaped.
            SiteClient.PostText(Modules + "ModuleConfigEdit?siteName=Main&pageUUID=gallery&positionId=2", "MoreImages", "/Media/Main/Modules/R&D.png");
            Assert.Contains("new MultiFile_ViewModel('/Media/Main/Modules/R&D.png')", SiteClient.GetText(Modules + "ModuleConfigEdit?siteName=Main&pageUUID=gallery&positionId=2"));
        }

        [Fact]
        public void SystemConfigSavesTheStatisticsId()
        {
            // The system config page names the statistics id field with the "Config." prefix the
            // edit action binds.
            Assert.Contains("name=\"Config.GoogleStatsId\"", SiteClient.GetText("/DevelopeModule/config/systemconfig"));
            // Config/Edit needs the config UUID and the full type name to bind the posted Config
            // fields. The second post clears the id again.
            SiteClient.PostText("/DevelopeModule/Config/Edit", "UUID", "system", "ConfigTypeName", "Telnoren.CMS.Common.SystemConfig", "Config.GoogleStatsId", "UA-9");
            Assert.Contains("value=\"UA-9\"", SiteClient.GetText("/DevelopeModule/config/systemconfig"));
            SiteClient.PostText("/DevelopeModule/Config/Edit", "UUID", "system", "ConfigTypeName", "Telnoren.CMS.Common.SystemConfig", "Config.GoogleStatsId", "");
            // The same Edit action also serves other config types, here the article builder with
            // its CreateDetail field.
            var builder = SiteClient.GetText("/DevelopeModule/Config/Edit?uuid=article-builder");
            Assert.Contains("name=\"Config.CreateDetail\"", builder);
        }

        [Fact]
        public void DeploySettingsKeepTheirLocations()
        {
            // Locations are posted as indexed rows. The page must echo them as a JSON array with
            // lowercase name and path keys, in index order.
            SiteClient.PostText("/DevelopeModule/Deploy/Config?siteName=Main", "Locations[0].Name", "live", "Locations[0].DeployPath", "/srv/live", "Locations[1].Name", "test", "Locations[1].DeployPath", "/srv/test");
            var page = SiteClient.GetText("/DevelopeModule/Deploy/Config?siteName=Main");
            Assert.Contains("[{\"name\":\"live\",\"path\":\"/srv/live\"},{\"name\":\"test\",\"path\":\"/srv/test\"}]", page);
        }

        /// <summary>
        /// Installs DevelopeModelBinder as the process-wide default binder, then binds the form
        /// into a config that already holds one photo titled "old". Passing an accessor that
        /// returns that instance makes the binder update it rather than create a new one. The "old"
        /// row therefore shows whether the list was replaced, cleared or left alone.
        /// </summary>
        static GalleryConfig Bind(NameValueCollection form)
        {
            ModelBinders.Binders.DefaultBinder = new DevelopeModelBinder();
            var config = new GalleryConfig { Photos = { new GalleryPhoto { Title = "old" } } };
            var controllerContext = new ControllerContext { HttpContext = Fakes.RequestTo("").HttpContext };
            ModelBinders.Binders.DefaultBinder.BindModel(controllerContext, new ModelBindingContext
            {
                ModelMetadata = ModelMetadataProviders.Current.GetMetadataForType(() => config, typeof(GalleryConfig)),
                ModelState = new ModelStateDictionary(),
                ValueProvider = new NameValueCollectionValueProvider(form, System.Globalization.CultureInfo.InvariantCulture)
            });
            return config;
        }

        [Fact]
        public void ListBinderMakesTheListFromItsRowsOrEmpty()
        {
            // The marker with two rows yields ["a","b"], and the marker alone yields an empty
            // list. A form with no Photos fields leaves the "old" photo in place.
            var rows = Bind(new NameValueCollection { { "Photos._BlankList", "x" }, { "Photos[0].Title", "a" }, { "Photos[1].Title", "b" } });
            Assert.Equal(new[] { "a", "b" }, rows.Photos.Select(p => p.Title));
            Assert.Empty(Bind(new NameValueCollection { { "Photos._BlankList", "x" } }).Photos);
            Assert.Equal("old", Bind(new NameValueCollection { { "ShowText", "true" } }).Photos.Single().Title);
        }

        [Fact]
        public void AutoCompleteMatchesLabelsAndValuesIgnoringCase()
        {
            var options = new[] { new KeyValuePair<string, string>("Články (Articles)", "Articles"), new KeyValuePair<string, string>("Galerie (Gallery)", "Gallery") };
            // Matching ignores case for accented letters too, so "ČLÁN" finds the label starting
            // "Články".
            Assert.Equal(new[] { "Articles" }, Elvavex.Controllers.ElvavexController.Match(options, "ČLÁN").Select(o => o.Value));
            Assert.Equal(new[] { "Gallery" }, Elvavex.Controllers.ElvavexController.Match(options, "gall").Select(o => o.Value));
            // An empty term matches both options and "x" matches none. The HTTP call expects JSON
            // with "value":"Gallery" for the term "gal".
            Assert.Equal(2, Elvavex.Controllers.ElvavexController.Match(options, "").Count());
            Assert.Empty(Elvavex.Controllers.ElvavexController.Match(options, "x"));
            Assert.Contains("\"value\":\"Gallery\"", SiteClient.PostText("/ElvavexModule/Elvavex/AutoComplete?siteName=Main&propertyName=FolderName&modelType=x", "term", "gal"));
        }
    }
}
