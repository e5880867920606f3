/*
 * Holds one shared HttpClient and blocking helpers that let tests call the running site
 * synchronously. Each helper builds the full address with Url and returns the response or its body
 * text.
 */
using System;
using System.Net.Http;

namespace Tests
{
    // The site that test.sh started on loopback; its address comes from SITE_URL.
    public static class SiteClient
    {
        /// <summary>
        /// One client serves all tests; a request longer than two minutes fails with a timeout
        /// through .Result.
        /// </summary>
        public static readonly HttpClient Client = new HttpClient { Timeout = TimeSpan.FromMinutes(2) };

        public static string Url(string path)
        {
            // Trimming the trailing slash keeps "/..." paths from doubling it; the loopback
            // default applies when SITE_URL is unset.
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

        public static string Post(string path, HttpContent content)
        {
            // The status code is not checked, so an error page comes back as ordinary text.
            return Client.PostAsync(Url(path), content).Result.Content.ReadAsStringAsync().Result;
        }

        public static string PostFile(string path, string field, string fileName, byte[] data)
        {
            var content = new MultipartFormDataContent { { new ByteArrayContent(data), field, fileName } };
            return Client.PostAsync(Url(path), content).Result.Content.ReadAsStringAsync().Result;
        }

        public static string PostText(string path, params string[] pairs)
        {
            var form = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>();
            // Arguments alternate name, value; an odd count throws at pairs[i + 1]. A list lets
            // the same name repeat.
            for (var i = 0; i < pairs.Length; i += 2)
            {
                form.Add(new System.Collections.Generic.KeyValuePair<string, string>(pairs[i], pairs[i + 1]));
            }
            return Client.PostAsync(Url(path), new FormUrlEncodedContent(form)).Result.Content.ReadAsStringAsync().Result;
        }
    }
}
