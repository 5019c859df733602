using System;
using System.Net.Http;

namespace MelteZo.Tests
{
    /// <summary>
    /// The started site (test.sh starts it), reached over HTTP; redirects are not followed.
    /// </summary>
    public static class Site
    {
        public static readonly HttpClient Client = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false })
        {
            BaseAddress = new Uri(Environment.GetEnvironmentVariable("SITE_URL") ?? "http://localhost:8080"),
            Timeout = TimeSpan.FromMinutes(2)
        };

        public static string Get(string path, System.Net.HttpStatusCode status = System.Net.HttpStatusCode.OK)
        {
            HttpResponseMessage response = Client.GetAsync(path).Result;
            Assert.True(response.StatusCode == status, path + " answered " + response.StatusCode);
            return response.Content.ReadAsStringAsync().Result;
        }

        public static HttpResponseMessage Post(string path, params (string Name, string Value)[] fields)
        {
            var form = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>();
            foreach (var (name, value) in fields)
            {
                form.Add(new System.Collections.Generic.KeyValuePair<string, string>(name, value));
            }
            return Client.PostAsync(path, new FormUrlEncodedContent(form)).Result;
        }
    }
}
