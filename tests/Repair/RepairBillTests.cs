/*
 * Tests the three repair bill pages through the site: view flags, new bill defaults, save and load
 * round trips, lookup methods, and the refusal of a save without rights or detail lines.
 * NewSaveLoad holds the round trip all three pages share. Each page test then checks how that page
 * stores the serial and the quantity of a line. The constructor ensures products RPT1 and RPT2
 * exist before every test.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using ElreRia.Common;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>The repair bill pages (E8-E10) through the site, signed in as operator 00001 unless a test says otherwise.</summary>
    [Collection("Site")]
    public class RepairBillTests
    {
        private readonly SiteFixture site;

        public RepairBillTests(SiteFixture site)
        {
            this.site = site;
            // ON CONFLICT DO NOTHING lets this run again on each test. The update then sets the
            // names that NewSaveLoad checks ('维修机RPT1').
            TestDatabase.Create("INSERT INTO ptype (typeid) VALUES ('RPT1'), ('RPT2') ON CONFLICT DO NOTHING");
            TestDatabase.Create("UPDATE ptype SET usercode = typeid, fullname = '维修机' || typeid WHERE typeid IN ('RPT1', 'RPT2')");
        }

        static JToken Json(HttpResponseMessage response)
        {
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            return SiteClient.Json(response);
        }

        SiteClient SignedIn(string userId = "00001")
        {
            SiteClient client = site.NewClient();
            client.SignIn(userId);
            return client;
        }

        /// <summary>New bill, its defaults, then save with two lines and load it back; returns the loaded bill.</summary>
        static JToken NewSaveLoad(SiteClient client, string page, int billType, string serial)
        {
            // A new bill has id -1 until it is saved, today's date, checker 00001 and a bill code
            // starting with today's date and a dash. All callers therefore sign in as 00001.
            JToken bill = Json(client.Post(page, "NewBill", "{}"));
            Assert.Equal(billType, (int)bill["billtype"]);
            Assert.Equal(-1, (int)bill["billnumberid"]);
            Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd"), (string)bill["billdate"]);
            Assert.Equal("00001", (string)bill["checke"]);
            Assert.StartsWith(DateTime.Today.ToString("yyyy-MM-dd") + "-", (string)bill["billcode"]);

            bill["comment"] = "备注";
            // An empty atypeid is sent, and LoadBill is expected to return it as JSON null.
            bill["atypeid"] = "";
            bill["receivevisible"] = true;
            bill["details"] = JArray.Parse("[{typeid:'RPT1',qty:2,price:1.5,total:3,serial:'" + serial + "',jiejianserial:'J1',state:1},"
                + "{typeid:'RPT2',qty:1,price:4,total:4,serial:'',repairmode:2}]");
            JToken result = Json(client.Post(page, "SaveBill", new JObject { ["bill"] = bill }.ToString()));
            Assert.Equal("ok", (string)result[0]["type"]);
            // SaveBill answers an array; its first element carries the type "ok" and the new bill
            // id.
            int id = (int)result[0]["billnumberid"];

            JToken loaded = Json(client.Post(page, "LoadBill", "{billnumberId:" + id + "}"));
            Assert.Equal(id, (int)loaded["billnumberid"]);
            Assert.Equal((string)bill["billcode"], (string)loaded["billcode"]);
            Assert.Equal("备注", (string)loaded["comment"]);
            Assert.True((bool)loaded["receivevisible"]);
            Assert.Equal(JTokenType.Null, loaded["atypeid"].Type);
            JArray details = (JArray)loaded["details"];
            // Lines load in the order they were sent. An empty serial stays an empty string, not
            // null.
            Assert.Equal(new[] { "RPT1", "RPT2" }, details.Select(d => (string)d["typeid"]));
            Assert.Equal("维修机RPT1", (string)details[0]["fullname"]);
            Assert.Equal(1.5m, (decimal)details[0]["price"]);
            Assert.Equal("", (string)details[1]["serial"]);
            return loaded;
        }

        [Fact]
        public void E8_CallBillViewNewSaveLoad()
        {
            SiteClient client = SignedIn();
            JToken view = Json(client.Get("Vch/RepairCallBill.aspx"));
            Assert.True((bool)view["VaildataSave"]);
            // The call bill shows 9 rows by default, the change bill 7.
            Assert.Equal(9, (int)view["DefaultRowCount"]);
            Assert.Equal("0=保内,1=保外", (string)view["BaoXiu"]);
            Assert.True((bool)view["expenseVisible"]);

            // the call bill keeps its serials as stored
            JToken loaded = NewSaveLoad(client, "Vch/RepairCallBill.aspx", 171, "A1;B2");
            Assert.Equal("A1;B2", (string)loaded["details"][0]["serial"]);
            Assert.Equal(2m, (decimal)loaded["details"][0]["qty"]);
        }

        [Fact]
        public void E8_CallBillFindsOneErrorDescriptionAndOneEmployee()
        {
            TestDatabase.Create("DELETE FROM wx_ErrDescription WHERE errcode LIKE 'T8%'");
            TestDatabase.Create("INSERT INTO wx_ErrDescription (errcode, errpycode, errdes) VALUES ('T81', 'HP', '黑屏'), ('T82', 'T83', '不开机'), ('T83', 'BKJ', '不开机2')");
            TestDatabase.Create("INSERT INTO employee (typeid) VALUES ('RE01') ON CONFLICT DO NOTHING");
            TestDatabase.Create("UPDATE employee SET usercode = 'RE01', fullname = '维修员甲' WHERE typeid = 'RE01'");
            SiteClient client = SignedIn();
            // GetErrDes matches the filter against errcode and errpycode.
            Func<string, JToken> errDes = code => Json(client.Post("Vch/RepairCallBill.aspx", "GetErrDes", "{filterStr:{filterstr:'" + code + "'}}"));

            Assert.Equal("黑屏", (string)errDes("T81")["errdes"]);
            Assert.Equal("T81", (string)errDes("HP")["errcode"]);
            // More than one matching row gives a null answer rather than either row.
            Assert.Equal(JTokenType.Null, errDes("T83").Type); // code of one, pinyin code of another
            Assert.Equal("RE01", (string)Json(client.Post("Vch/RepairCallBill.aspx", "GetEtype", "{filterStr:{filterstr:'维修员甲'}}"))["typeid"]);
        }

        [Fact]
        public void E9_ChangeBillViewNewSaveLoad()
        {
            SiteClient client = SignedIn();
            JToken view = Json(client.Get("Vch/RepairChangeBill.aspx"));
            Assert.True((bool)view["VaildataSave"]);
            Assert.Equal(7, (int)view["DefaultRowCount"]);
            Assert.False((bool)view["BalanceProcess"]);
            // BalanceProcess becomes true only when the query string has GridReadOnly=1.
            Assert.True((bool)Json(client.Get("Vch/RepairChangeBill.aspx?GridReadOnly=1"))["BalanceProcess"]);

            // serials come back unwrapped, each line with quantity 1
            JToken loaded = NewSaveLoad(client, "Vch/RepairChangeBill.aspx", 168, "A1;B2");
            Assert.Equal("A1;B2", (string)loaded["details"][0]["serial"]);
            Assert.Equal("J1", (string)loaded["details"][0]["jiejianserial"]);
            // The line was sent with quantity 2 and comes back with 1.
            Assert.Equal(1, (int)loaded["details"][0]["qty"]);
        }

        [Fact]
        public void E10_GetBackBillViewNewSaveLoad()
        {
            SiteClient client = SignedIn();
            JToken view = Json(client.Get("Vch/RepairGetBackBill.aspx"));
            Assert.True((bool)view["VaildataSave"]);
            Assert.StartsWith("0=待修理", (string)view["State"]);

            JToken loaded = NewSaveLoad(client, "Vch/RepairGetBackBill.aspx", 167, "C3");
            Assert.Equal("C3", (string)loaded["details"][0]["serial"]);
            Assert.Equal("J1", (string)loaded["details"][0]["jiejianserial"]);
            // The get-back bill keeps quantity 2 and the line state 1 as sent.
            Assert.Equal(2m, (decimal)loaded["details"][0]["qty"]);
            Assert.Equal(1, (int)loaded["details"][0]["state"]);
        }

        [Fact]
        public void WithoutTheSaveRightThePagesForbidSavingAndHiddenFieldsStayHidden()
        {
            // All rights granted, then each bill's save right is cleared at index flag - 1, the
            // same position rule that LimitProbe checks.
            char[] lim = new string('1', 2000).ToCharArray();
            foreach (OperatorLimit flag in new[] { OperatorLimit.LIMIT_WX_CALL_BILL_VCHPASS, OperatorLimit.LIMIT_WX_REPLACE_BILL_VCHPASS, OperatorLimit.LIMIT_WX_GETBACK_BILL_VCHPASS })
                lim[(int)flag - 1] = '0';
            ErpData.SetOperator("RWX01", new string(lim));
            TestDatabase.Create("DELETE FROM OperatorBillAuthority WHERE operatorid = 'RWX01'");
            // Hides the comment field of bill type 171 for this operator only. The expense field
            // has no row and stays visible.
            TestDatabase.Create("INSERT INTO OperatorBillAuthority (operatorid, billtype, fieldname, canshow) VALUES ('RWX01', '171', 'comment', 0)");
            SiteClient client = SignedIn("RWX01");

            foreach (string page in new[] { "Vch/RepairCallBill.aspx", "Vch/RepairChangeBill.aspx", "Vch/RepairGetBackBill.aspx" })
            {
                Assert.False((bool)Json(client.Get(page))["VaildataSave"]);
                JToken bill = Json(client.Post(page, "NewBill", "{}"));
                bill["details"] = JArray.Parse("[{typeid:'RPT1',qty:1}]");
                JToken result = Json(client.Post(page, "SaveBill", new JObject { ["bill"] = bill }.ToString()));
                // Without the right, every page refuses the save with type "error".
                Assert.Equal("error", (string)result[0]["type"]);
            }
            JToken call = Json(client.Get("Vch/RepairCallBill.aspx"));
            Assert.False((bool)call["commentVisible"]);
            Assert.True((bool)call["expenseVisible"]);
        }

        [Fact]
        public void ABillWithoutLinesOrProductIsNotSaved()
        {
            SiteClient client = SignedIn();
            JToken bill = Json(client.Post("Vch/RepairCallBill.aspx", "NewBill", "{}"));
            bill["details"] = new JArray();
            // An empty details array is refused with a message.
            Assert.Equal("单据没有明细", (string)Json(client.Post("Vch/RepairCallBill.aspx", "SaveBill", new JObject { ["bill"] = bill }.ToString()))[0]["msg"]);
            bill["details"] = JArray.Parse("[{typeid:'RPT1'},{typeid:''}]");
            // A line with an empty typeid is refused, and the message counts rows from 1.
            Assert.Equal("第2行没有选择商品", (string)Json(client.Post("Vch/RepairCallBill.aspx", "SaveBill", new JObject { ["bill"] = bill }.ToString()))[0]["msg"]);
        }
    }
}
