using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The web site for page tests, once per test run: a temp site (003_ElreRia's Web.config, Global.asax… and a bin/ with the
    /// test output's assemblies) served by stubs/WebHost (xsp4's stand-in) on 127.0.0.1 and a free port.
    /// Use it with [Collection("Site")] and a SiteFixture constructor argument; each NewClient() has its own session.
    /// </summary>
    public class SiteFixture : IDisposable
    {
        private readonly Process process;
        private readonly string root;

        public string BaseUrl { get; }

        public SiteFixture()
        {
            string output = AppDomain.CurrentDomain.BaseDirectory;
            string repo = output;
            while (!File.Exists(Path.Combine(repo, "Enterprise.sln"))) repo = Path.GetDirectoryName(repo);
            root = Path.Combine(Path.GetTempPath(), "site-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(root, "bin"));
            foreach (string file in Directory.GetFiles(Path.Combine(repo, "003_ElreRia")))
                File.Copy(file, Path.Combine(root, Path.GetFileName(file)));
            foreach (string file in Directory.GetFiles(output))
                if (file.EndsWith(".dll") || file.EndsWith(".exe"))
                    File.Copy(file, Path.Combine(root, "bin", Path.GetFileName(file)));
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            BaseUrl = "http://127.0.0.1:" + port + "/";
            process = Process.Start(new ProcessStartInfo("mono", $"\"{Path.Combine(output, "WebHost.exe")}\" --root \"{root}\" --port {port} --address 127.0.0.1")
                { UseShellExecute = false, RedirectStandardOutput = true });
            process.StandardOutput.ReadLine(); // "Listening on …" once the site is up
        }

        public SiteClient NewClient()
        {
            return new SiteClient(BaseUrl);
        }

        public void Dispose()
        {
            if (!process.HasExited) process.Kill();
            process.WaitForExit();
            Directory.Delete(root, true);
        }
    }

    [CollectionDefinition("Site")]
    public class SiteCollection : ICollectionFixture<SiteFixture>
    {
    }

    /// <summary>
    /// A browser session on the site (cookies kept).
    /// </summary>
    public class SiteClient
    {
        private readonly HttpClient http;

        public SiteClient(string baseUrl)
        {
            http = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }) { BaseAddress = new Uri(baseUrl) };
        }

        public HttpResponseMessage Get(string url)
        {
            return http.GetAsync(url).Result;
        }

        /// <summary>
        /// Runs the page's [WebMethod] with the named arguments in jsonArgs.
        /// </summary>
        public HttpResponseMessage Post(string url, string method, string jsonArgs)
        {
            string target = url + (url.Contains("?") ? "&" : "?") + "method=" + method;
            return http.PostAsync(target, new StringContent(jsonArgs, Encoding.UTF8, "application/json")).Result;
        }

        /// <summary>
        /// Signs the session in as operator userId (stubs/SignIn; the operator must exist in LoginUser).
        /// </summary>
        public void SignIn(string userId)
        {
            Assert.Equal(HttpStatusCode.OK, Get("SignIn.ashx?userid=" + Uri.EscapeDataString(userId)).StatusCode);
        }

        public static JToken Json(HttpResponseMessage response)
        {
            return JToken.Parse(response.Content.ReadAsStringAsync().Result);
        }
    }
}
