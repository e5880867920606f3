/*
 * Admin page tests run over HTTP: they add rows through the debug SQL page and edit the system
 * config or site.json where a case needs it. The assembly-level CollectionBehavior turns off
 * xUnit's parallel runs, so no two tests of the assembly run at once while one changes shared
 * stored state such as the stats id or the site's Offline flag.
 */
using System.Net;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class AdminJobTests
    {
        const string Sql = "/DevelopeModule/Debug/DebugSql?repositoryName=Main";

        /// <summary>
        /// Posts the system config edit form with only the stats id field set.
        /// </summary>
        static void SetStatsId(string id)
        {
            SiteClient.PostText("/DevelopeModule/Config/Edit", "UUID", "system", "ConfigTypeName", "Telnoren.CMS.Common.SystemConfig", "Config.GoogleStatsId", id);
        }

        [Fact]
        public void AdminHomeListsTheMessagesNewestFirstWithDetailLinks()
        {
            // Explicit creation dates make newest-first order checkable.
            SiteClient.PostText(Sql, "RepositoryName", "Main", "AsContents", "false", "Sql",
                "INSERT INTO Message (UUID, FolderName, Subject, MessageText, UtcCreationDate) VALUES ('old', 'Messages', 'Older one', 'a', '2020-01-01T00:00:00Z'), ('new', 'Messages', 'Newer one', 'b', '2021-01-01T00:00:00Z')");
            var home = SiteClient.GetText("/admin?siteName=Main");
            Assert.Contains("weatherwidget-io", home);
            Assert.True(home.IndexOf("Newer one") < home.IndexOf("Older one"));
            Assert.Contains("/DevelopeModule/Message/MessageText?siteName=Main&amp;UUID=new", home);
            Assert.DoesNotContain("Zobrazit vše", home);
        }

        [Fact]
        public void StatisticsShowTheConfigLinkOrThePlaceholders()
        {
            // The stats id is reset at start and end, so the result does not depend on what ran
            // before.
            SetStatsId("");
            var without = SiteClient.GetText("/DevelopeModule/UserAdmin/Stats");
            // Without an id, the page links to the system config instead of showing the stats1
            // element.
            Assert.Contains("/DevelopeModule/config/systemconfig", without);
            Assert.DoesNotContain("id=\"stats1\"", without);
            Assert.Contains("id=\"link-stats\" class=\"selected\"", without);
            Assert.Contains("href=\"/ElvavexModule/MediaContent/Index?siteName=Main&amp;repositoryName=Main\"", without);
            Assert.Contains("href=\"/admin?siteName=Main&amp;repositoryName=Main\"", SiteClient.GetText("/admin?siteName=Main"));
            SetStatsId("UA-1");
            Assert.Contains("id=\"stats1\"", SiteClient.GetText("/DevelopeModule/UserAdmin/Stats"));
            // Once an id is set, /admin shows the stats as well.
            Assert.Contains("id=\"stats1\"", SiteClient.GetText("/admin"));
            SetStatsId("");
        }

        [Fact]
        public void MessageTextShowsTheSubjectAndEncodedLines()
        {
            // SQLite's char(10) puts a line feed between the two lines.
            SiteClient.PostText(Sql, "RepositoryName", "Main", "AsContents", "false", "Sql",
                "INSERT INTO Message (UUID, FolderName, Subject, MessageText) VALUES ('text', 'Messages', 'Hello', 'one' || char(10) || '<two>')");
            var page = SiteClient.GetText("/DevelopeModule/Message/MessageText?siteName=Main&UUID=text");
            Assert.Contains("<title>Hello</title>", page);
            // The line feed becomes <br /> and the angle brackets are HTML-encoded.
            Assert.Contains("one<br />&lt;two&gt;", page);
        }

        [Fact]
        public void ErrorsAnswerWithTheProgramsOwnPages()
        {
            var missing = SiteClient.Get("/no/such/page");
            Assert.Equal(HttpStatusCode.NotFound, missing.StatusCode);
            Assert.Contains("Chyba 404", missing.Content.ReadAsStringAsync().Result);
            // An encoded ../ in uuid makes Config/Edit throw ArgumentException, and the error page
            // reports the status, exception name and path.
            var failing = SiteClient.Get("/DevelopeModule/Config/Edit?uuid=..%2Fx");
            Assert.Equal(HttpStatusCode.InternalServerError, failing.StatusCode);
            var text = failing.Content.ReadAsStringAsync().Result;
            Assert.Contains("Status code: 500", text);
            Assert.Contains("ArgumentException", text);
            Assert.Contains("/DevelopeModule/Config/Edit", text);

            var siteFile = System.IO.Path.Combine(System.Environment.GetEnvironmentVariable("DATA_PATH"), "Sites", "Main", "site.json");
            var site = System.IO.File.ReadAllText(siteFile);
            // Turns Offline on in site.json; finally restores the exact original text, so the site
            // is online again even when an assert fails.
            System.IO.File.WriteAllText(siteFile, site.Replace("\"Offline\": false", "\"Offline\": true"));
            try
            {
                var offline = SiteClient.Get("/Main/home");
                Assert.Equal(HttpStatusCode.ServiceUnavailable, offline.StatusCode);
                Assert.Contains("http-equiv=\"refresh\" content=\"30\"", offline.Content.ReadAsStringAsync().Result);
            }
            finally
            {
                System.IO.File.WriteAllText(siteFile, site);
            }
        }
    }
}
