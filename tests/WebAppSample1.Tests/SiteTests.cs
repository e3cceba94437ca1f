using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

namespace CodeDeploySample.Tests
{
    // Starts the site with the README's start script and stops its whole process tree at the end.
    public class SiteFixture : IDisposable
    {
        public readonly HttpClient Client = new HttpClient { BaseAddress = new Uri("http://127.0.0.1:8080/") };
        readonly Process _site;

        public SiteFixture()
        {
            // Five levels above the test output directory is taken as the root that holds
            // start.sh.
            var root = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../../.."));
            _site = Process.Start(new ProcessStartInfo("bash", Path.Combine(root, "start.sh")) { WorkingDirectory = root });
            // Each failed request sleeps one second. Once i reaches 120 the filter stops matching
            // and the last exception escapes the constructor, so the wait lasts about two minutes.
            for (var i = 0; ; i++)
            {
                try { Client.GetAsync("").Result.EnsureSuccessStatusCode(); return; }
                catch (Exception) when (i < 120) { Thread.Sleep(1000); }
            }
        }

        public void Dispose() => _site.Kill(true);
    }

    public class SiteTests : IClassFixture<SiteFixture>
    {
        readonly HttpClient _client;

        public SiteTests(SiteFixture site) { _client = site.Client; }

        /// <summary>
        /// Returns the value attribute of the element with the given id, or an empty string when
        /// nothing matches.
        /// </summary>
        static string Hidden(string page, string name) =>
            Regex.Match(page, "id=\"" + name + "\" value=\"([^\"]*)\"").Groups[1].Value;

        [Fact]
        public async Task Submit_writes_the_encoded_name_and_email()
        {
            var page = await _client.GetStringAsync("");
            var form = new FormUrlEncodedContent(new Dictionary<string, string>
            {
                ["__VIEWSTATE"] = Hidden(page, "__VIEWSTATE"),
                ["__EVENTVALIDATION"] = Hidden(page, "__EVENTVALIDATION"),
                ["txt_name"] = "Ann & Bob",
                ["txt_email"] = "ann@example.com",
                ["btn_submit"] = "Submit",
            });
            var reply = await (await _client.PostAsync("", form)).Content.ReadAsStringAsync();
            Assert.StartsWith("Successfully Submited Ann &amp; Bob ann@example.com", reply);
        }

        [Fact]
        public async Task Sample_page_answers_with_its_form()
        {
            var reply = await _client.GetAsync("aspnet_client/system_web/4_0_30319/sample.aspx");
            Assert.Equal(200, (int)reply.StatusCode);
            Assert.Contains("id=\"form1\"", await reply.Content.ReadAsStringAsync());
        }
    }
}
