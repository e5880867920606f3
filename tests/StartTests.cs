/*
 * Checks that the running site answers the modules Edit route with 200 and the body Test, ignoring
 * surrounding whitespace.
 */
using System.Net;
using Xunit;

namespace Tests
{
    public class StartTests
    {
        [Fact]
        public void ModulesEditAnswersWithItsTestBody()
        {
            var response = SiteClient.Get("/ElvavexModule/Modules/Edit");
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            Assert.Equal("Test", response.Content.ReadAsStringAsync().Result.Trim());
        }
    }
}
