using System;
using System.Net.Http;

namespace Tests
{
    // The site that test.sh started on loopback; its address comes from SITE_URL.
    public static class Site
    {
        static readonly HttpClient Client = new HttpClient { Timeout = TimeSpan.FromMinutes(2) };

        public static string Url(string path)
        {
            return (Environment.GetEnvironmentVariable("SITE_URL") ?? "http://127.0.0.1:18080").TrimEnd('/') + path;
        }

        public static HttpResponseMessage Get(string path)
        {
            return Client.GetAsync(Url(path)).Result;
        }

        public static string GetText(string path)
        {
            return Get(path).Content.ReadAsStringAsync().Result;
        }
    }
}
