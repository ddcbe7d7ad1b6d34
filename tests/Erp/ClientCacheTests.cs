using System;
using System.IO;
using System.Web;
using ElreRia;
using Galbenia.Web.Script;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>E11: the "userconfig" and "sysdata1" client caches, as the site's start code registers them.</summary>
    public class ClientCacheTests
    {
        static ClientCacheTests()
        {
            new Global().Application_Start(null, EventArgs.Empty);
        }

        static JObject Answer(string name)
        {
            HttpContext context = ErpSession.SignIn("00001", null, "name=" + name);
            new ClientCacheHandler().ProcessRequest(context);
            return JObject.Parse(context.Response.Output.ToString());
        }

        static void Expect(string name, int version, string key, string value)
        {
            JObject answer = Answer(name);
            Assert.Equal(version, (int)answer["Version"]);
            Assert.Equal(value, (string)answer["Data"][key]);
        }

        [Fact]
        public void ProvidersAnswerTheTablesRowsAndSeeInvalidation()
        {
            ErpSession.Execute("DELETE FROM Userconfig WHERE configname = 'E11Config'; INSERT INTO Userconfig (configname, value) VALUES ('E11Config', '1')");
            ErpSession.Execute("DELETE FROM SysData1 WHERE SubName = 'E11Data'; INSERT INTO SysData1 (SubName, SubValue) VALUES ('E11Data', '1')");
            UserConfig.InvalidateCache();
            SysData1.InvalidateCache();
            int userconfig = (int)Answer("userconfig")["Version"], sysdata1 = (int)Answer("sysdata1")["Version"];
            Expect("userconfig", userconfig, "e11config", "1");
            Expect("sysdata1", sysdata1, "e11data", "1");

            ErpSession.Execute("UPDATE Userconfig SET value = '2' WHERE configname = 'E11Config'");
            ErpSession.Execute("UPDATE SysData1 SET SubValue = '2' WHERE SubName = 'E11Data'");
            Expect("userconfig", userconfig, "e11config", "1");
            UserConfig.InvalidateCache();
            Expect("userconfig", userconfig + 1, "e11config", "2");

            SysData1.InvalidateCache("A8_Data");
            Expect("sysdata1", sysdata1 + 1, "e11data", "2");
            ErpSession.Execute("UPDATE SysData1 SET SubValue = '3' WHERE SubName = 'E11Data'");
            SysData1.InvalidateAllCache();
            Expect("sysdata1", sysdata1 + 2, "e11data", "3");
        }
    }
}
