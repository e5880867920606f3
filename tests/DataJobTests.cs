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
            Assert.Contains("\"membership\": 0", page);
            Assert.Contains("\"content\": 0", page);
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
            var contents = SiteClient.PostText(path, "RepositoryName", "Main", "AsContents", "true", "Sql", "SELECT * FROM Message");
            Assert.Contains("class=\"datagrid\"", contents);
            Assert.Contains("value=\"m1\"", contents);
            Assert.Contains("Result is empty", SiteClient.PostText(path, "RepositoryName", "Main", "AsContents", "false", "Sql", "SELECT * FROM Message WHERE 1 = 0"));
        }
    }
}
