/*
 * Exercises the ERP pages over HTTP with a signed-in SiteClient: operator rights read from
 * LoginUser.Lim through the LimitProbe page, the bill code settings page, and the versioned client
 * caches of Userconfig and SysData1. Each test seeds rows through ErpData, signs in, and parses
 * answers with Json. The session keeps the rights it read, so tests that change LoginUser sign in
 * again or post Save to CodeConfig before they read the rights again. The tests run in the Site
 * collection on one shared database, so each test uses operator ids and setting names of its own.
 */
using System.Linq;
using System.Net;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>ElreRia's pages and client caches through the site, signed in with stubs/SignIn.</summary>
    [Collection("Site")]
    public class ErpSiteTests
    {
        /// <summary>
        /// Save payload for CodeConfig. E2 reads these values back after saving, for example
        /// flowlen 6 and billcodeindex XS. E1 and E11 post it only because saving also reloads the
        /// session's rights and invalidates the client caches.
        /// </summary>
        const string NewSettings = "{\"data\":{\"IfBillCode\":0,\"nobillcode\":1,\"flowlen\":6,\"passoneday\":3,\"billcodeindex\":\"XS\",\"billcodedateseparator\":1,"
            + "\"billcodeallowrepeat\":1,\"alertbillcoderepeat\":0,\"alertbillcodechange\":1,\"flowset\":1,\"billcodecreatetime\":2}}";
        private readonly SiteFixture site;

        public ErpSiteTests(SiteFixture site)
        {
            this.site = site;
        }

        /// <summary>
        /// Fails the test on any status other than 200 before parsing, so an error page is not read
        /// as JSON.
        /// </summary>
        static JToken Json(HttpResponseMessage response)
        {
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            return SiteClient.Json(response);
        }

        /// <summary>
        /// The nine booleans from LimitProbe, in the order of its flags array: index 0 is
        /// LIMIT_NULL, 5 and 6 are GetValue(1) and GetValue(1905), and 7 and 8 are the OMBILL query
        /// right and the question reply right.
        /// </summary>
        static bool[] Flags(SiteClient client)
        {
            return Json(client.Get("Erp/LimitProbe.aspx"))["flags"].ToObject<bool[]>();
        }

        [Fact]
        public void E1_RightsAreThePositionsOfTheOperatorsLimString()
        {
            SiteClient client = site.NewClient();
            client.SignIn("00001");
            Assert.Equal(new[] { false, true, true, true, true, true, false, true, true }, Flags(client));

            // flag n is character n-1: the first and the last member are granted, their neighbours not
            ErpData.SetOperator("E1LIM", "1" + new string('0', 1901) + "1");
            // This Lim is 1903 characters long, with '1' only at the first and the last position.
            // GetValue(1905) lies past its end and is expected false.
            client.SignIn("E1LIM");
            Assert.Equal(new[] { false, true, false, false, true, true, false, false, false }, Flags(client));

            // the customer message query right does not grant the question reply right
            ErpData.SetOperator("E1OM", new string('0', 1731) + "1");
            // Only 0-based index 1731 holds '1'. Skip(7) keeps the OMBILL query flag and the
            // question reply flag.
            client.SignIn("E1OM");
            Assert.Equal(new[] { true, false }, Flags(client).Skip(7));

            ErpData.SetOperator("E1GONE", "1");
            client.SignIn("E1GONE");
            // With the row deleted after sign-in, the probe is expected to report an
            // 8000-character rights string and no flag set.
            ErpData.Execute("DELETE FROM LoginUser WHERE ETypeID = 'E1GONE'");
            JToken none = Json(client.Get("Erp/LimitProbe.aspx"));
            Assert.Equal(8000, (int)none["length"]);
            Assert.DoesNotContain(true, none["flags"].ToObject<bool[]>());
        }

        [Fact]
        public void E1_RightsAreReloadedAtSignInAndAfterSavedSettings()
        {
            ErpData.SetOperator("E1INV", "1");
            SiteClient client = site.NewClient();
            client.SignIn("E1INV");
            Assert.True(Flags(client)[1]);
            ErpData.SetOperator("E1INV", "0");
            // Still true, although LoginUser now holds "0": the session answers with the rights it
            // read at sign-in.
            Assert.True(Flags(client)[1]);
            client.SignIn("E1INV");
            Assert.False(Flags(client)[1]);

            ErpData.SetOperator("E1INV", "1");
            // A settings save rereads the rights of the current session without a new sign-in.
            Json(client.Post("Service/CodeConfig.aspx", "Save", NewSettings));
            Assert.True(Flags(client)[1]);
        }

        [Fact]
        public void E2_CodeConfigShowsStoredSettingsOverDefaultsAndSavesNewOnes()
        {
            // Both deletes compare lower-cased names, so rows of any casing go. Afterwards only
            // FlowLen has a stored value, and the other fields show the page defaults.
            ErpData.Execute("DELETE FROM sysdata WHERE lower(subname) IN ('ifbillcode', 'nobillcode', 'flowlen', 'billcodeindex', 'passoneday')");
            ErpData.Execute("DELETE FROM Userconfig WHERE lower(configname) IN ('billcodedateseparator', 'billcodeallowrepeat', 'alertbillcoderepeat', 'alertbillcodechange', 'flowset', 'billcodecreatetime')");
            ErpData.Execute("INSERT INTO sysdata (subname, subvalue) VALUES ('FlowLen', '5')");
            SiteClient client = site.NewClient();
            Assert.Equal(HttpStatusCode.Unauthorized, client.Get("Service/CodeConfig.aspx").StatusCode);

            ErpData.SetOperator("E2NEW", "");
            client.SignIn("E2NEW");
            JToken view = Json(client.Get("Service/CodeConfig.aspx"));
            // The stored FlowLen 5 wins over the default; the remaining fields are defaults
            // (IfBillCode 1, nobillcode 0, passoneday 0, alertbillcoderepeat 1).
            Assert.Equal(5, (int)view["flowlen"]);
            Assert.Equal(new[] { "1", "0", "0" }, new[] { view["IfBillCode"], view["nobillcode"], view["passoneday"] }.Select(v => (string)v));
            Assert.Equal("1", (string)view["sysSettings"]["alertbillcoderepeat"]);
            Assert.True((bool)view["canModify"]);

            Json(client.Post("Service/CodeConfig.aspx", "Save", NewSettings));
            view = Json(client.Get("Service/CodeConfig.aspx"));
            Assert.Equal(6, (int)view["flowlen"]);
            Assert.Equal(new[] { "0", "1", "3" }, new[] { view["IfBillCode"], view["nobillcode"], view["passoneday"] }.Select(v => (string)v));
            Assert.Equal(new[] { "XS", "0", "2" }, new[] { "billcodeindex", "alertbillcoderepeat", "billcodecreatetime" }.Select(k => (string)view["sysSettings"][k]));

            // a branch whose setting 1 is on locks the settings
            ErpData.Execute("INSERT INTO SType_UserConfig (STypeID, ConfigNo, Value) VALUES ('00001', 1, 1)");
            // The finally removes the lock row even when the assertion fails, because SetOperator
            // puts operators in branch 00001 by default.
            try { Assert.False((bool)Json(client.Get("Service/CodeConfig.aspx"))["canModify"]); }
            finally { ErpData.Execute("DELETE FROM SType_UserConfig WHERE STypeID = '00001'"); }
        }

        [Fact]
        public void E11_ClientCachesAnswerTheTablesAndSeeInvalidation()
        {
            ErpData.Execute("DELETE FROM Userconfig WHERE configname = 'E11Config'; INSERT INTO Userconfig (configname, value) VALUES ('E11Config', '1')");
            ErpData.Execute("DELETE FROM SysData1 WHERE SubName = 'E11Data'; INSERT INTO SysData1 (SubName, SubValue) VALUES ('E11Data', '1')");
            SiteClient client = site.NewClient();
            client.SignIn("00001");
            // This first Save refreshes both caches, so the versions read next already include the
            // seeded rows and serve as the baseline below.
            Json(client.Post("Service/CodeConfig.aspx", "Save", NewSettings));
            JToken userconfig = Json(client.Get("ClientCache.ashx?name=userconfig")), sysdata1 = Json(client.Get("ClientCache.ashx?name=sysdata1"));
            Assert.Equal("1", (string)userconfig["Data"]["e11config"]);
            Assert.Equal("1", (string)sysdata1["Data"]["e11data"]);

            ErpData.Execute("UPDATE Userconfig SET value = '2' WHERE configname = 'E11Config'");
            ErpData.Execute("UPDATE SysData1 SET SubValue = '2' WHERE SubName = 'E11Data'");
            // The table holds 2, but the client cache still answers 1 until something invalidates
            // it.
            Assert.Equal("1", (string)Json(client.Get("ClientCache.ashx?name=userconfig"))["Data"]["e11config"]);
            Json(client.Post("Service/CodeConfig.aspx", "Save", NewSettings));
            ExpectCache(client, "userconfig", (int)userconfig["Version"] + 1, "e11config", "2");
            ExpectCache(client, "sysdata1", (int)sysdata1["Version"] + 1, "e11data", "2");

            // SysData1's other invalidations clear its own client cache too
            ErpData.Execute("UPDATE SysData1 SET SubValue = '3' WHERE SubName = 'E11Data'");
            // A named database goes to InvalidateCache, and "{}" leaves dataBase null for
            // InvalidateAllCache; each call adds one to the sysdata1 version.
            Json(client.Post("Erp/LimitProbe.aspx", "InvalidateSysData1", "{\"dataBase\":\"A8_Data\"}"));
            ExpectCache(client, "sysdata1", (int)sysdata1["Version"] + 2, "e11data", "3");
            ErpData.Execute("UPDATE SysData1 SET SubValue = '4' WHERE SubName = 'E11Data'");
            Json(client.Post("Erp/LimitProbe.aspx", "InvalidateSysData1", "{}"));
            ExpectCache(client, "sysdata1", (int)sysdata1["Version"] + 3, "e11data", "4");
        }

        /// <summary>
        /// Checks the exact version, so an extra or a missing invalidation fails even when the
        /// value is right.
        /// </summary>
        static void ExpectCache(SiteClient client, string name, int version, string key, string value)
        {
            JToken cache = Json(client.Get("ClientCache.ashx?name=" + name));
            Assert.Equal(version, (int)cache["Version"]);
            Assert.Equal(value, (string)cache["Data"][key]);
        }
    }
}
