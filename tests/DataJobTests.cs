/*
 * Tests of the start page, which ties each site to its repository and membership, and of the debug
 * SQL page, both over HTTP. The start page test also puts "</script>" into the site's DisplayName
 * in site.json to check how the page's inline script escapes it.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    public class DataJobTests
    {
        [Fact]
        public void StartPageJoinsTheShippedSiteToItsRepositoryAndMembership()
        {
            var page = SiteClient.GetText("/Sites/Home/Relation");
            Assert.Contains("<title>Start</title>", page);
            Assert.Contains("\"text\": \"Main site\"", page);
            // Takes the array assigned to "var <list> = [" in the page script, stopping at the
            // first "];", collects its "name" values in order and returns Main's position, or -1
            // when absent.
            int IndexOfMain(string list)
            {
                var names = Regex.Matches(Regex.Match(page, "var " + list + " = (\\[.*?\\]);", RegexOptions.Singleline).Groups[1].Value, "\"name\": \"(\\w+)\"");
                return names.Cast<Match>().Select(m => m.Groups[1].Value).ToList().IndexOf("Main");
            }
            // The site entry points into those arrays by index, so its membership and content
            // values must equal Main's position.
            Assert.Contains("\"membership\": " + IndexOfMain("membership"), page);
            Assert.Contains("\"content\": " + IndexOfMain("content"), page);
            // Without this, a missing Main gives -1 and the content check above could still match
            // "content": -1.
            Assert.NotEqual(-1, IndexOfMain("content"));

            var siteFile = Path.Combine(Environment.GetEnvironmentVariable("DATA_PATH"), "Sites", "Main", "site.json");
            var site = File.ReadAllText(siteFile);
            File.WriteAllText(siteFile, site.Replace("\"DisplayName\": \"Main site\"", "\"DisplayName\": \"Main </script> site\""));
            try
            {
                Assert.Contains("\"text\": \"Main \\u003c/script\\u003e site\"", SiteClient.GetText("/Sites/Home/Relation"));
            }
            finally
            {
                File.WriteAllText(siteFile, site);
            }
        }

        [Fact]
        public void DebugSqlRunsTheTypedSqlAndShowsRowsContentsOrEmpty()
        {
            const string path = "/DevelopeModule/Debug/DebugSql?repositoryName=Main";
            SiteClient.PostText(path, "RepositoryName", "Main", "AsContents", "false",
                "Sql", "INSERT INTO Message (UUID, FolderName, Subject, UtcCreationDate) VALUES ('m1', 'Messages', 'Hello', '2026-01-01T00:00:00Z')");
            var rows = SiteClient.PostText(path, "RepositoryName", "Main", "AsContents", "false", "Sql", "SELECT UUID, Subject FROM Message");
            Assert.Contains("<th>Subject</th>", rows);
            Assert.Contains("<td>Hello</td>", rows);
            // With AsContents true the rows are shown as content in a datagrid that carries each
            // row's UUID as a value.
            var contents = SiteClient.PostText(path, "RepositoryName", "Main", "AsContents", "true", "Sql", "SELECT * FROM Message");
            Assert.Contains("class=\"datagrid\"", contents);
            Assert.Contains("value=\"m1\"", contents);
            Assert.Contains("Result is empty", SiteClient.PostText(path, "RepositoryName", "Main", "AsContents", "false", "Sql", "SELECT * FROM Message WHERE 1 = 0"));
            // A syntax error comes back as a field validation message holding the SQLite error
            // text, HTML-encoded.
            Assert.Matches("field-validation-error\"[^>]*>SQLite error\\s+near &quot;SELEC&quot;: syntax error</span>",
                SiteClient.PostText(path, "RepositoryName", "Main", "AsContents", "false", "Sql", "SELEC nonsense FROM Message"));
        }
    }
}
