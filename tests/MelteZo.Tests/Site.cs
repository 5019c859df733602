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
    }
}
