/*
 * Small HTTP helpers that every test class uses to reach the site running on port 8080 of
 * localhost.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;

namespace MelteZo.Tests
{
    /// <summary>
    /// The site that test.sh starts, reached over HTTP; redirects are not followed.
    /// </summary>
    public static class Site
    {
        /// <summary>
        /// One static client serves all tests. With redirects turned off, a 302 reaches the caller
        /// as it is.
        /// </summary>
        public static readonly HttpClient Client = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false })
        {
            BaseAddress = new Uri("http://localhost:8080"),
            Timeout = TimeSpan.FromMinutes(2)
        };

        public static string Get(string path)
        {
            // Result blocks until the response arrives.
            HttpResponseMessage response = Client.GetAsync(path).Result;
            // The failure message names both the path and the status it got.
            Assert.True(response.StatusCode == HttpStatusCode.OK, path + " answered " + response.StatusCode);
            return response.Content.ReadAsStringAsync().Result;
        }

        /// <summary>
        /// Returns the raw response without checking its status, so callers can assert 302 or 500.
        /// The fields are sent form-url-encoded in the order given.
        /// </summary>
        public static HttpResponseMessage Post(string path, params (string Name, string Value)[] fields)
        {
            var form = fields.Select(field => new KeyValuePair<string, string>(field.Name, field.Value));
            return Client.PostAsync(path, new FormUrlEncodedContent(form)).Result;
        }
    }
}
