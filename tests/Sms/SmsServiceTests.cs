/*
 * Runs smsSendLib's send, template, account and record calls against an in-process SmsServer that
 * knows one app ID and key. The server listens on the port of App.config's SmsServer URL, so the
 * library reaches it without further setup. xUnit builds SmsStandIn once for the class and
 * disposes it, which stops the server, after the last test. Every call answers a JSON string, and
 * Ok requires its Code to be 0 and returns Data.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using Newtonsoft.Json.Linq;
using smsSendLib;
using Stubs.Sms;
using Xunit;

namespace Enterprise.Tests
{
    // The SMS stand-in, started in-process where App.config's SmsServer points smsSendLib.
    public class SmsStandIn : IDisposable
    {
        public const string AppId = "testapp", AppKey = "testkey";
        /// <summary>
        /// Only this key pair is accepted, so calls with another key get a nonzero Code.
        /// </summary>
        readonly SmsServer server = new SmsServer(new Uri(ConfigurationManager.AppSettings["SmsServer"]).Port, new Dictionary<string, string> { { AppId, AppKey } });

        public SmsStandIn() { server.Start(); }

        public void Dispose() { server.Stop(); }
    }

    public class SmsServiceTests : IClassFixture<SmsStandIn>
    {
        const string AppId = SmsStandIn.AppId, AppKey = SmsStandIn.AppKey;
        static readonly List<Tel> TwoTels = new List<Tel> { new Tel { NationCode = "86", Mobile = "13800000001" }, new Tel { NationCode = "86", Mobile = "13800000002" } };

        /// <summary>
        /// The unused parameter makes xUnit create the server fixture before the tests run.
        /// </summary>
        public SmsServiceTests(SmsStandIn standIn) { }

        static JToken Ok(string answer)
        {
            var json = JObject.Parse(answer);
            Assert.Equal(0, (int)json["Code"]);
            return json["Data"];
        }

        [Fact]
        public void AccountInfoAnswersTheRightKeyAndRefusesAWrongOne()
        {
            Assert.Equal(AppId, (string)Ok(smsSend.checkAccountInfo(AppId, AppKey))["Appid"]);
            // A wrong key must give a nonzero Code rather than an exception.
            Assert.NotEqual(0, (int)JObject.Parse(smsSend.checkAccountInfo(AppId, "wrongkey"))["Code"]);
            // the process keeps the system's TLS versions, not TLS 1.0 alone
            Assert.Equal(System.Net.SecurityProtocolType.SystemDefault, System.Net.ServicePointManager.SecurityProtocol);
        }

        [Fact]
        public void NoticeSmsGoesToOneAndToEachOfManyNumbers()
        {
            Assert.Single(Ok(smsSend.singleMsg(AppId, AppKey, "86", "13800000000", "通知短信")).Value<JArray>("SmsIds"));
            Assert.Equal(2, Ok(smsSend.multiMsg(AppId, AppKey, TwoTels, "通知短信")).Value<JArray>("SmsIds").Count);
        }

        [Fact]
        public void MarketingSmsGoesToOneAndToEachOfManyNumbers()
        {
            Assert.Single(Ok(smsSend.customSingleMsg(AppId, AppKey, "86", "13800000000", "营销短信")).Value<JArray>("SmsIds"));
            Assert.Equal(2, Ok(smsSend.customMultiMsg(AppId, AppKey, TwoTels, "营销短信")).Value<JArray>("SmsIds").Count);
        }

        [Fact]
        public void TemplateIsMadeChangedQueriedAndRemoved()
        {
            // The created ID drives the later modify, query and delete calls. After the delete,
            // querying the same ID must fail.
            int id = (int)Ok(smsSend.createTemplate(AppId, AppKey, "您的验证码是{1}", "验证码"))["TemplateId"];
            Ok(smsSend.modifyTemplate(AppId, AppKey, "您的取件码是{1}", "取件码", id));
            var template = Ok(smsSend.querySmsTemplateState(AppId, AppKey, id));
            Assert.Equal("您的取件码是{1}", (string)template["Text"]);
            Assert.Equal("取件码", (string)template["Remark"]);
            Ok(smsSend.deleteTemplate(AppId, AppKey, id));
            Assert.NotEqual(0, (int)JObject.Parse(smsSend.querySmsTemplateState(AppId, AppKey, id))["Code"]);
        }

        [Fact]
        public void MessageSentToTwoNumbersShowsInTheRecords()
        {
            // A fresh GUID makes the content unique, so only rows from this send pass the filter
            // below.
            var content = "记录 " + Guid.NewGuid();
            Ok(smsSend.multiMsg(AppId, AppKey, TwoTels, content));
            var today = DateTime.Now.ToString("yyyy-MM-dd");
            // Records are asked for by today's local date. Sorting the matched mobiles makes the
            // check independent of record order.
            var rows = Ok(smsSend.querySmsSendRecord(AppId, AppKey, today, today, 1, 100))["Rows"].Where(r => (string)r["SendContent"] == content);
            Assert.Equal(new[] { "13800000001", "13800000002" }, rows.Select(r => (string)r["Mobile"]).OrderBy(m => m));
        }
    }
}
