/*
 * Drives the branch credit page, the credit copy page and the unit conversion page over HTTP
 * through the shared SiteFixture, signed in as 00001. The static constructor seeds branches,
 * customers and product CRP1 with two units and prices, using ON CONFLICT DO NOTHING so later runs
 * reuse the rows. xUnit builds a new instance for each test, and the instance constructor deletes
 * every btypecredit row of a CR branch, so each test starts with no limits. Save posts limits
 * through the page's Save action, while Credit reads the stored limit straight from the database.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using Galbenia.Web.Script;
using Newtonsoft.Json.Linq;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>E5-E7: the credit pages and the unit conversion page through the site, on branches CR001/CR002 and customers CRB01/CRB02.</summary>
    [Collection("Site")]
    public class CreditPageTests
    {
        private readonly SiteFixture site;
        private readonly SiteClient client;

        static CreditPageTests()
        {
            TestDatabase.Create(@"
INSERT INTO stype (typeid, usercode, fullname) VALUES ('CR001', 'CR01', '甲店'), ('CR002', 'CR02', '乙店') ON CONFLICT DO NOTHING;
INSERT INTO btype (typeid, usercode, fullname) VALUES ('CRB01', 'CRB01', '客户一'), ('CRB02', 'CRB02', '客户二') ON CONFLICT DO NOTHING;
INSERT INTO ptype (typeid, usercode, fullname) VALUES ('CRP1', 'CRP1', '可乐') ON CONFLICT DO NOTHING;
INSERT INTO ptype_unit VALUES ('CRP1', 1, '瓶', 1), ('CRP1', 2, '箱', 12) ON CONFLICT DO NOTHING;
INSERT INTO ptype_price VALUES ('CRP1', 1, 3, 2.5, 2), ('CRP1', 2, 36, 30, 24) ON CONFLICT DO NOTHING;");
        }

        public CreditPageTests(SiteFixture site)
        {
            this.site = site;
            // This cleanup runs before every test, so limits saved by one test never reach
            // another.
            TestDatabase.Create("DELETE FROM btypecredit WHERE stypeid LIKE 'CR%'");
            client = site.NewClient();
            client.SignIn("00001");
        }

        static JToken Json(HttpResponseMessage response)
        {
            // Non-200 answers fail here; the unknown-branch test reads its 500 body with
            // SiteClient.Json directly to avoid this check.
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            return SiteClient.Json(response);
        }

        static decimal Credit(string stypeId, string btypeId)
        {
            using (DbHelper db = TestDatabase.Open())
            {
                db.AddParameter("@s", stypeId);
                db.AddParameter("@b", btypeId);
                // sum over no rows is NULL, so coalesce turns a missing row into -1; for example,
                // Credit("CR001", "CRB404") gives -1.
                return Convert.ToDecimal(db.ExecuteScalerSQL("SELECT coalesce(sum(credit), -1) FROM btypecredit WHERE stypeid = @s AND btypeid = @b"));
            }
        }

        int Save(string stypeId, string btypeId, decimal credit)
        {
            // Posts {"data":{stypeid,btypeid,credit}} and returns the page's integer answer: 0 for
            // a saved limit and -1 for an unknown customer in these tests.
            return (int)Json(client.Post("Base/BTypeCredit.aspx", "Save",
                new JObject { ["data"] = new JObject { ["stypeid"] = stypeId, ["btypeid"] = btypeId, ["credit"] = credit } }.ToString()));
        }

        [Fact]
        public void E5_SavedLimitsShowOneCaptionedAndTotalledColumnPerBranch()
        {
            // The first load, without pager parameters, gives no rows.
            Assert.Empty(Json(client.Get("Base/BTypeCredit.aspx"))["list"]["rows"]);
            Assert.Equal(0, Save("CR001", "CRB01", 100));
            Assert.Equal(0, Save("CR002", "CRB01", 50));
            Assert.Equal(0, Save("CR002", "CRB02", 30));

            JToken grid = Json(client.Get("Base/BTypeCredit.aspx?pager=list&isfistquery=0&StypeID=CR&BtypeID=CRB"));

            Assert.Equal(new[] { "甲店", "乙店", "totalcredit" }, grid["columns"]["Captions"].ToObject<string[]>());
            Assert.Equal(new[] { "01_甲店", "02_乙店", "totalcredit" }, grid["columns"]["DataFields"].ToObject<string[]>());
            // Worked totals: CR001 holds 100 for CRB01, CR002 holds 50 + 30 = 80, and the grand
            // total is 180 over two customers.
            Assert.Equal(100m, (decimal)grid["summary"]["01_甲店"]);
            Assert.Equal(80m, (decimal)grid["summary"]["02_乙店"]);
            Assert.Equal(180m, (decimal)grid["summary"]["totalcredit"]);
            Assert.Equal(2, (int)grid["summary"]["_customercount"]);
            Assert.Equal("客户一", (string)grid["rows"][0]["fullname"]);
            // CRB01's row totals its two branches: 100 + 50 = 150.
            Assert.Equal(150m, (decimal)grid["rows"][0]["totalcredit"]);
        }

        [Fact]
        public void E5_SaveRefusesAnUnknownBranchOrCustomer()
        {
            HttpResponseMessage unknownBranch = client.Post("Base/BTypeCredit.aspx", "Save", "{\"data\":{\"stypeid\":\"CR404\",\"btypeid\":\"CRB01\",\"credit\":1}}");
            // An unknown branch is answered with a server error that names it, while an unknown
            // customer gives -1 and stores no row.
            Assert.Equal(HttpStatusCode.InternalServerError, unknownBranch.StatusCode);
            Assert.Contains("CR404", (string)SiteClient.Json(unknownBranch)["error"]);
            Assert.Equal(-1, Save("CR001", "CRB404", 1));
            Assert.Equal(-1m, Credit("CR001", "CRB404"));
        }

        [Fact]
        public void E5_ImportSavesGoodRowsAndAnswersTheBadOne()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xlsx");
            IWorkbook workbook = new XSSFWorkbook();
            ISheet sheet = workbook.CreateSheet("信用额度");
            // One header row and two data rows; the sheet names branches by usercode CR01, not by
            // typeid CR001.
            string[][] lines = { new[] { "分支机构编号", "分支机构名称", "客户编号", "客户名称", "信用额度" },
                new[] { "CR01", "甲店", "CRB02", "客户二", "66" }, new[] { "CR01", "甲店", "CRB99", "无此客户", "5" } };
            for (int r = 0; r < lines.Length; r++)
            {
                IRow row = sheet.CreateRow(r);
                for (int c = 0; c < 5; c++)
                    row.CreateCell(c).SetCellValue(lines[r][c]);
            }
            using (FileStream stream = File.Create(file)) workbook.Write(stream);

            JToken failed = Json(client.Post("Base/BTypeCredit.aspx", "ImportData", new JObject { ["data"] = new JObject { ["pathfilename"] = file } }.ToString()));

            Assert.Single(failed);
            // Row numbers count the header, so CRB99, at sheet index 2, is reported as row 3.
            Assert.Equal(3, (int)failed[0]["rowno"]);
            Assert.Equal("CRB99", (string)failed[0]["bUserCode"]);
            Assert.Contains("CRB99", (string)failed[0]["errmsg"]);
            // The good row is saved even though another row failed, and CR01 has been resolved to
            // CR001.
            Assert.Equal(66m, Credit("CR001", "CRB02"));
        }

        [Fact]
        public void E5_ExportWritesAnExcelFileThatReadsBack()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            // The keys become columns in this order, so 01_甲店 is column 2; row 0 holds the headers
            // and the customers follow in rows 1 and 2.
            JArray rows = new JArray(new JObject { ["usercode"] = "CRB01", ["fullname"] = "客户一", ["01_甲店"] = 100.5 },
                new JObject { ["usercode"] = "CRB02", ["fullname"] = "客户二", ["01_甲店"] = 7 });

            string file = (string)Json(client.Post("Base/BTypeCredit.aspx", "ExportNpoi", new JObject { ["filepath"] = folder, ["queryParam"] = rows }.ToString()));

            // The answer is the path of the written file, inside the requested folder.
            Assert.StartsWith(folder, file);
            using (FileStream stream = File.OpenRead(file))
            {
                ISheet sheet = WorkbookFactory.Create(stream).GetSheetAt(0);
                Assert.Equal("01_甲店", sheet.GetRow(0).GetCell(2).StringCellValue);
                Assert.Equal("客户二", sheet.GetRow(2).GetCell(1).StringCellValue);
                Assert.Equal(100.5, sheet.GetRow(1).GetCell(2).NumericCellValue);
            }
        }

        [Fact]
        public void E6_BranchGridFiltersAndCopyCopiesOnlyToExistingBranches()
        {
            // The stypeid filter leaves the given branch out of the list, so only CR002 remains of
            // the CR0 codes.
            JToken others = Json(client.Get("Base/BtypeCreditCopy.aspx?pager=list&usercode=CR0&stypeid=CR001"))["rows"];
            Assert.Equal(new[] { "CR002" }, others.Select(r => (string)r["stypeid"]).ToArray());
            JToken byName = Json(client.Get("Base/BtypeCreditCopy.aspx?pager=list&usercode=CR0&fullname=" + Uri.EscapeDataString("甲")))["rows"];
            Assert.Equal(new[] { "CR001" }, byName.Select(r => (string)r["stypeid"]).ToArray());
            Save("CR001", "CRB01", 100);

            // CRB01's limit of 100 is copied from CR001 to CR002.
            Assert.True((bool)Json(client.Post("Base/BtypeCreditCopy.aspx", "CopyCredit", "{\"queryParams\":{\"stypeid\":\"CR001\",\"tostypeid\":\"CR002\"}}")));
            Assert.Equal(100m, Credit("CR002", "CRB01"));

            Save("CR001", "CRB01", 20);
            // The target list contains the unknown CR404, so the copy answers false and CR002
            // keeps 100 instead of taking the new 20; nothing is copied, not even to the branch
            // that exists.
            Assert.False((bool)Json(client.Post("Base/BtypeCreditCopy.aspx", "CopyCredit", "{\"queryParams\":{\"stypeid\":\"CR001\",\"tostypeid\":\"CR002,CR404\"}}")));
            Assert.Equal(100m, Credit("CR002", "CRB01"));
        }

        [Fact]
        public void E7_ProductUnitsComeWithRatesAndPrices()
        {
            JToken units = Json(client.Get("Base/BillPTypeUnitConvert.aspx?ptypeid=CRP1"))["list"];

            Assert.Equal(2, units.Count());
            Assert.Equal(new[] { "瓶", "箱" }, units.Select(u => (string)u["unit"]).ToArray());
            // 箱 has rate 12 against the base unit 瓶 (rate 1), which unitmsg spells as 1箱=12瓶.
            Assert.Equal(12m, (decimal)units[1]["unitrate"]);
            Assert.Equal("1箱=12瓶", (string)units[1]["unitmsg"]);
            // 36 is the first price seeded for CRP1's unit 2.
            Assert.Equal(36m, (decimal)units[1]["retailprice"]);
        }
    }
}
