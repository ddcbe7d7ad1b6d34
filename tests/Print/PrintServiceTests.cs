/*
 * Tests GraspCloundPrintService through the site against an in-process print server on a free
 * local port. PrintStandIn is a class fixture, so the server starts once for all tests of the
 * class. The constructor runs before every test and writes the sysdata settings and the operator
 * again, which undoes the wrong secret set by an earlier test. The last test builds the service
 * directly with a handler that returns only null.
 */
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using Galbenia.ResultInfo;
using Galbenia.Web.GraspCloundPrint;
using Galbenia.Web.Script;
using Galbenia.Web.Service;
using Newtonsoft.Json.Linq;
using Stubs.Print;
using Xunit;

namespace Enterprise.Tests
{
    // The cloud-print stand-in, started in-process on a free port with the key pair of 500_print.sql.
    public class PrintStandIn : System.IDisposable
    {
        public readonly string Url;
        readonly PrintServer server;

        public PrintStandIn()
        {
            // Port 0 asks the OS for a free port. The listener is stopped at once so that
            // PrintServer can bind that number.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = "http://127.0.0.1:" + port;
            // The only key pair the server accepts: demo with demosecret, the values the test
            // constructor stores in sysdata.
            server = new PrintServer(port, new Dictionary<string, string> { { "demo", "demosecret" } });
            server.Start();
        }

        public void Dispose() { server.Stop(); }
    }

    /// <summary>GraspCloundPrintService through the site, signed in, its settings in sysdata pointing at the stand-in.</summary>
    [Collection("Site")]
    public class PrintServiceTests : IClassFixture<PrintStandIn>
    {
        const string Service = "Service/GraspCloundPrintService.aspx";
        readonly PrintStandIn standIn;
        readonly SiteClient client;

        public PrintServiceTests(SiteFixture site, PrintStandIn standIn)
        {
            this.standIn = standIn;
            SetSetting("PrintServer", standIn.Url);
            SetSetting("AppPublicKey", "demo");
            SetSetting("AppSecretKey", "demosecret");
            SetSetting("PrintCompanyName", "演示公司");
            SetSetting("EnabledCloundPrint", "1");
            ErpData.SetOperator("PRINTOP", "");
            client = site.NewClient();
            client.SignIn("PRINTOP");
        }

        /// <summary>
        /// Delete, then insert, so each setting has exactly one row.
        /// </summary>
        static void SetSetting(string name, string value)
        {
            ErpData.Execute("DELETE FROM sysdata WHERE subname = @p0", name);
            ErpData.Execute("INSERT INTO sysdata (subname, subvalue) VALUES (@p0, @p1)", name, value);
        }

        JToken Call(string method, string args = "{}")
        {
            HttpResponseMessage response = client.Post(Service, method, args);
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            return SiteClient.Json(response);
        }

        [Fact]
        public void W2_SignedInUserGetsATokenFromThePrintServer()
        {
            JToken answer = Call("GetToken");
            Assert.True((bool)answer["Succeeded"]);
            // The token is 32 lowercase hexadecimal characters.
            Assert.Matches("^[0-9a-f]{32}$", (string)answer["Data"]);
        }

        [Fact]
        public void W2_AWrongSecretOrIncompleteSettingsGiveNoToken()
        {
            SetSetting("AppSecretKey", "wrongsecret");
            JToken answer = Call("GetToken");
            Assert.False((bool)answer["Succeeded"]);
            Assert.Equal("获取Token时失败", (string)answer["Message"]);

            // An empty secret is treated as missing configuration and gives a different message
            // from the rejected secret.
            SetSetting("AppSecretKey", "");
            Assert.Equal("未实现云打印服务器相关参数配置", (string)Call("GetToken")["Message"]);
        }

        [Fact]
        public void W3_CloudPrintIsSwitchedOffAndOnAndTheSettingsAreShown()
        {
            Assert.Equal(-1, (int)Call("EnabledCloundPrintSave", "{\"enable\":-1}")["Data"]);
            Assert.Equal(-1, (int)Call("GetEnabledCloundPrint")["Data"]["EnabledCloundPrint"]);
            Assert.Equal(1, (int)Call("EnabledCloundPrintSave", "{\"enable\":1}")["Data"]);
            Assert.Equal(1, (int)Call("GetEnabledCloundPrint")["Data"]["EnabledCloundPrint"]);

            JToken config = Call("GetCloundPrintConfig")["Data"];
            Assert.Equal(standIn.Url, (string)config["PrintServer"]);
            Assert.Equal("demo", (string)config["AppPublicKey"]);
            Assert.Equal("演示公司", (string)config["PrintCompanyName"]);
            Assert.Equal("PRINTOP", (string)config["Operator"]);
            // The configuration sent to the client names the signed-in operator and leaves out the
            // secret.
            Assert.Null((string)config["AppSecretKey"]);
        }

        /// <summary>
        /// Every member returns null, so a save through this handler has no result to report.
        /// </summary>
        class NoResultHandler : IPrinterWebHandler
        {
            public GraspCloundPrintConfig GraspCloundConfig() { return null; }
            public ResultMessageData PrintConfig(IHashObject printConfig) { return null; }
            public IHashObject LoadPrintConfig() { return null; }
        }

        [Fact]
        public void W3_AHandlerThatSavesNothingIsReportedAsAFailedSave()
        {
            // The handler is set on the static CloundPrinter.PrinterWebHandler, and the service is
            // then called directly rather than through the site.
            CloundPrinter.PrinterWebHandler = new NoResultHandler();
            ResultMessageData answer = new GraspCloundPrintService().EnabledCloundPrintSave(1);
            Assert.False(answer.IsSuccess());
            Assert.Equal("启用/关闭云打印配置失败", answer.Message);
        }
    }
}
