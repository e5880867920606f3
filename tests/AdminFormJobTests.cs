/*
 * Integration tests that post forms and multipart uploads through SiteClient, then check the HTML
 * or JSON answered or the data files under DATA_PATH. They cover membership creation, menu items,
 * reports, a repository copy polled to its end and CSV import, plus direct checks of CsvReader and
 * TaskProgressModel. The tests share the site's stored data: rows and names they add stay for
 * later tests and runs, and Count compares whole tables of two repositories.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Develope.Models;
using Develope.Models.ImportExport;
using Xunit;

namespace Tests
{
    public class AdminFormJobTests
    {
        /// <summary>
        /// Joins DATA_PATH and the given pieces in order; if DATA_PATH is unset, Path.Combine gets
        /// a null first element and throws ArgumentNullException.
        /// </summary>
        static string Data(params string[] path)
        {
            return File.ReadAllText(Path.Combine(new[] { Environment.GetEnvironmentVariable("DATA_PATH") }.Concat(path).ToArray()));
        }

        [Fact]
        public void MembersAreCreatedWithOrWithoutAPasswordAndNamesAreNotTakenTwice()
        {
            const string create = "/ElvavexModule/Membership/Create?membershipName=Main&siteName=Main";
            // The create form must already show the e-mail row before anything is posted.
            Assert.Contains("tr class=\"edit-email\"", SiteClient.GetText(create));
            SiteClient.PostText(create, "MembershipName", "Main", "UserName", "eva", "Email", "eva@mail.test", "UsePassword", "true", "Password", "Secret-1", "PasswordAgain", "Secret-1");
            // petr posts a password while UsePassword is false, so the checks below prove that
            // such a password is neither hashed nor stored.
            SiteClient.PostText(create, "MembershipName", "Main", "UserName", "petr", "Email", "petr@mail.test", "UsePassword", "false", "Password", "asdfghjklASDFGHJKL@1245", "PasswordAgain", "asdfghjklASDFGHJKL@1245");
            var members = Data("Memberships", "Main.json");
            // Only a word followed by a colon is required at the start of eva's hash, not any
            // particular value.
            Assert.Matches("\"UserName\": \"eva\",\\s+\"Email\": \"eva@mail.test\",\\s+\"PasswordHash\": \"\\w+:", members);
            // IsAdministrator directly after petr's Email means no PasswordHash was written for
            // him.
            Assert.Matches("\"UserName\": \"petr\",\\s+\"Email\": \"petr@mail.test\",\\s+\"IsAdministrator\"", members);
            Assert.DoesNotContain("asdfghjkl", members);
            // A taken user name is refused even with a different e-mail.
            Assert.Contains("The user name is already taken.", SiteClient.PostText(create, "MembershipName", "Main", "UserName", "eva", "Email", "e2@mail.test", "UsePassword", "false"));
            Assert.Contains("do not match", SiteClient.PostText(create, "MembershipName", "Main", "UserName", "jan", "Email", "jan@mail.test", "UsePassword", "true", "Password", "a", "PasswordAgain", "b"));
        }

        [Fact]
        public void MenuItemsOfEachTypeAreStoredAndANewPageIsMade()
        {
            const string menu = "/ElvavexModule/Menu/";
            // GetNewPageName turns the title into a URL name: "Moje stránka" gives "moje-stranka".
            Assert.Equal("{\"Success\":true,\"Model\":\"moje-stranka\",\"Message\":\"\"}", SiteClient.PostText(menu + "GetNewPageName?siteName=Main", "title", "Moje stránka"));
            // Beside its Type, each post sends different fields: an outside Url, an existing
            // PageUUID, or the title, URL and type of a new page, which the GET of
            // /Main/moje-stranka below shows was created.
            SiteClient.PostText(menu + "Create?siteName=Main", "Title", "Out", "Type", "10", "Url", "http://localhost/out", "Published", "true");
            SiteClient.PostText(menu + "Create?siteName=Main", "Title", "Home", "Type", "20", "PageUUID", "home", "Published", "true");
            SiteClient.PostText(menu + "Create?siteName=Main", "Title", "Mine", "Type", "30", "PageTitle", "Moje stránka", "PageUrl", "moje-stranka", "PageType", "gallery", "Published", "true");
            var site = Data("Sites", "Main", "site.json");
            Assert.Contains("\"Url\": \"http://localhost/out\"", site);
            Assert.Contains("\"PageUUID\": \"home\"", site);
            Assert.Contains("<title>Moje str", SiteClient.GetText("/Main/moje-stranka"));
            // Once moje-stranka exists, the same title gives moje-stranka-2, so a taken name gets
            // a numeric suffix.
            Assert.Equal("{\"Success\":true,\"Model\":\"moje-stranka-2\",\"Message\":\"\"}", SiteClient.PostText(menu + "GetNewPageName?siteName=Main", "title", "Moje stránka"));
        }

        [Fact]
        public void ReportsAreCreatedListedAndDeleted()
        {
            Assert.Contains("name=\"ReportType\" type=\"text\"", SiteClient.GetText("/DevelopeModule/ReportAdmin/Edit?siteName=Main"));
            SiteClient.PostText("/DevelopeModule/ReportAdmin/Edit?siteName=Main", "Name", "Sales", "ReportType", "Table", "DataSourceType", "Sql");
            Assert.Contains("value=\"Sales\"", SiteClient.GetText("/ElvavexModule/ReportAdmin/Index?siteName=Main"));
            // Opening an existing report for edit keeps its name in a hidden field.
            Assert.Contains("type=\"hidden\" value=\"Sales\"", SiteClient.GetText("/DevelopeModule/ReportAdmin/Edit?siteName=Main&name=Sales"));
            // Delete takes the names to remove in the "select" form field.
            SiteClient.PostText("/ElvavexModule/ReportAdmin/Delete?siteName=Main", "select", "Sales");
            Assert.DoesNotContain("value=\"Sales\"", SiteClient.GetText("/ElvavexModule/ReportAdmin/Index?siteName=Main"));
        }

        /// <summary>
        /// Runs COUNT(*) on the debug SQL page of the given repository and takes the first
        /// &lt;td&gt; holding only digits from the result table. Only rows with a FolderName count,
        /// and an empty string comes back if no such cell is found.
        /// </summary>
        static string Count(string repository, string table)
        {
            var rows = SiteClient.PostText("/DevelopeModule/Debug/DebugSql?repositoryName=" + repository, "RepositoryName", repository, "AsContents", "false", "Sql", "SELECT COUNT(*) AS N FROM " + table + " WHERE FolderName IS NOT NULL");
            return Regex.Match(rows, "<td>(\\d+)</td>").Groups[1].Value;
        }

        [Fact]
        public void RepositoryCopyWithDataRunsAsATaskToTheEnd()
        {
            // The inserted row makes sure the copy has at least one Category row to carry over,
            // which the final select then looks for.
            SiteClient.PostText("/DevelopeModule/Debug/DebugSql?repositoryName=Main", "RepositoryName", "Main", "AsContents", "false", "Sql", "INSERT INTO Category (UUID, FolderName, Title) VALUES ('copied', 'Categories', 'Copied')");
            // A copy under the source's own name is refused.
            Assert.Contains("The name is empty or already taken.", SiteClient.PostText("/DevelopeModule/Repository/Copy?repositoryName=Main", "SourceRepository", "Main", "Name", "Main", "CopyData", "true"));
            var page = SiteClient.PostText("/DevelopeModule/Repository/Copy?repositoryName=Main", "SourceRepository", "Main", "Name", "Copied", "CopyData", "true");
            // The answered page holds the task's 36-character GUID in its script as guid: '…',
            // which Progress needs.
            var guid = Regex.Match(page, "guid: '([0-9a-f-]{36})'").Groups[1].Value;
            var progress = "";
            // Polls every 100 ms, at most 100 times (about 10 s), until the JSON says Finished; if
            // it never does, the asserts below still run and fail.
            for (var i = 0; i < 100 && !progress.Contains("\"Finished\":true"); i++)
            {
                Thread.Sleep(100);
                progress = SiteClient.PostText("/DevelopeModule/Develope/Progress", "guid", guid);
            }
            Assert.Contains("\"Progress\":100", progress);
            Assert.Contains("\"RedirectUrl\":\"/DevelopeModule/Debug/DebugSql?repositoryName=Copied\"", progress);
            Assert.Equal(Count("Main", "Category"), Count("Copied", "Category"));
            Assert.Contains("<td>Copied</td>", SiteClient.PostText("/DevelopeModule/Debug/DebugSql?repositoryName=Copied", "RepositoryName", "Copied", "AsContents", "false", "Sql", "SELECT Title FROM Category"));
        }

        /// <summary>
        /// Posts a multipart CSV import into folder Categories of Main, with the CSV column Title
        /// mapped to the Title field; updateType becomes UpdateType.
        /// </summary>
        static string Import(string csv, string updateType)
        {
            var form = new MultipartFormDataContent
            {
                { new StringContent("Main"), "RepositoryName" },
                { new StringContent("Categories"), "FolderName" },
                { new StringContent(updateType), "UpdateType" },
                { new StringContent("Title"), "Mappings[0].Column" },
                { new StringContent("Title"), "Mappings[0].Field" },
                { new ByteArrayContent(Encoding.UTF8.GetBytes(csv)), "File", "import.csv" }
            };
            return SiteClient.Post("/ElvavexModule/Repository/ContentImport?repositoryName=Main&folderName=Categories", form);
        }

        [Fact]
        public void CsvImportAddsRowsThenUpdatesThem()
        {
            // The header "title" is lower case, yet the answer's escaped HTML preselects the Title
            // option, so headers are matched to fields regardless of case.
            var check = SiteClient.Post("/ElvavexModule/repository/CheckImportFile", new MultipartFormDataContent
            {
                { new StringContent("Main"), "RepositoryName" },
                { new StringContent("Categories"), "FolderName" },
                { new ByteArrayContent(Encoding.UTF8.GetBytes("title,Unknown\nx,y\n")), "File", "import.csv" }
            });
            Assert.Contains("\"Success\":true", check);
            Assert.Contains("<option selected=\\\"selected\\\" value=\\\"Title\\\">", check);
            Assert.Contains("{\"Success\":true,\"Messages\":[\"3 added, 0 updated.\"]", Import("Title\nImp 1\nImp 2\nImp 3\n", "Insert"));
            // The same three rows sent again with InsertOrUpdate, after Insert has run, must find
            // the existing rows: 0 added, 3 updated.
            Assert.Contains("{\"Success\":true,\"Messages\":[\"0 added, 3 updated.\"]", Import("Title\nImp 1\nImp 2\nImp 3\n", "InsertOrUpdate"));
        }

        [Fact]
        public void CsvReaderReadsQuotedValuesAndMapsColumnsByName()
        {
            // The input mixes CRLF and LF and holds a quoted comma, doubled quotes, an LF inside
            // quotes, a blank line and an empty last field; the blank line is dropped, so there
            // are 3 rows, the header included.
            var rows = CsvReader.Read(new StringReader("Title,Text\r\n\"a, b\",\"say \"\"hi\"\"\nnext\"\n\nc,\n"));
            Assert.Equal(3, rows.Count);
            Assert.Equal(new[] { "a, b", "say \"hi\"\nnext" }, rows[1]);
            Assert.Equal(new[] { "c", "" }, rows[2]);
            // Headers match field names regardless of case and surrounding spaces; a header with
            // no field gets a null Field.
            var map = CsvReader.Map(new[] { "title", " TEXT ", "Other" }, new[] { "Title", "Text" });
            Assert.Equal(new[] { "Title", "Text", null }, map.Select(m => m.Field).ToArray());
        }

        [Fact]
        public void TaskProgressCountsItsStepsToAHundred()
        {
            // The task waits on started after its first step, so the test can read a midway state
            // before letting it go on.
            var started = new ManualResetEventSlim();
            var task = TaskProgressModel.Start("t", "/next", t =>
            {
                t.Count = 3;
                t.Step("one");
                started.Wait();
                t.Step("two");
                t.Step("three");
            });
            // Waits up to about 1 s for the background work to finish its first step.
            for (var i = 0; i < 100 && task.Index == 0; i++)
            {
                Thread.Sleep(10);
            }
            Assert.Equal(1, task.Index);
            // One step done of Count 3 gives 33.
            Assert.Equal(33, task.Progress);
            Assert.False(task.Finished);
            started.Set();
            for (var i = 0; i < 100 && !task.Finished; i++)
            {
                Thread.Sleep(10);
            }
            Assert.Equal(100, task.Progress);
            // Every step's message is logged with <br /> after it.
            Assert.Equal("one<br />two<br />three<br />", task.LogMessages);
            // Find by Guid returns the very same instance that Start gave.
            Assert.Same(task, TaskProgressModel.Find(task.Guid));
        }
    }
}
