/*
 * Tests the opening balance code on branches and accounts of their own, with ids prefixed PER3 or
 * PER4. CalPeriodBalanceTests goes through the site: it reads the trial balance of a balanced and
 * an unbalanced branch, then confirms the openings. AccountingPeriodTests calls
 * AccountingPeriodPagerSource and AccountingPeriodPageHelper directly against the database, with
 * no site fixture. Each seed script first deletes its prefixed rows, so every run starts from the
 * same data.
 */
using System;
using System.Data;
using System.Linq;
using System.Net;
using ElreRia.Service;
using Galbenia.Web.Script;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>E3: the opening trial balance page through the site, signed in, on opening balances of the test's own branches.</summary>
    [Collection("Site")]
    public class CalPeriodBalanceTests
    {
        private readonly SiteFixture site;

        public CalPeriodBalanceTests(SiteFixture site)
        {
            this.site = site;
        }

        static JToken Json(System.Net.Http.HttpResponseMessage response)
        {
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            return SiteClient.Json(response);
        }

        [Fact]
        public void E3_TrialBalanceOfBalancedAndUnbalancedOpeningsAndTheirConfirmation()
        {
            // Branch PER3B balances: cash 1000 + borrow 300 - lend 100 = debit 1200, against the
            // loan 600 + 200 = 800 plus equity 400 = credit 1200. Branch PER3U has cash 100 and
            // nothing on the credit side.
            TestDatabase.Create(@"
DELETE FROM Ac_Account_Balance WHERE STypeID LIKE 'PER3%';
DELETE FROM SType WHERE TypeId LIKE 'PER3%';
DELETE FROM atype WHERE typeid LIKE 'PER3%';
INSERT INTO SType (TypeId, UserCode, FullName) VALUES ('PER3B', 'PER3B', '平衡'), ('PER3U', 'PER3U', '不平衡');
INSERT INTO atype (typeid, usercode, fullname, AccountType, Direction) VALUES
    ('PER3A1', 'PER3-1001', '现金', '资产', 1), ('PER3A2', 'PER3-2001', '短期借款', '负债', -1), ('PER3A3', 'PER3-4001', '实收资本', '权益', -1);
INSERT INTO Ac_Account_Balance (STypeID, ATypeID, CID, YearIniTotal, Borrow, Lend) VALUES
    ('PER3B', 'PER3A1', 1, 1000, 300, 100), ('PER3B', 'PER3A2', 1, 600, 0, 200), ('PER3B', 'PER3A3', 1, 400, 0, 0),
    ('PER3U', 'PER3A1', 1, 100, 0, 0);");
            SiteClient client = site.NewClient();
            client.SignIn("00001");

            JToken balanced = Json(client.Get("Service/CalPeriodBalance.aspx?stypeid=PER3B&showbtnInsert=1"));
            Assert.Equal("1", (string)balanced["showbtn"]);
            string[] keys = { "asset", "debt", "rights", "cost", "borrowtotal", "lendtotal", "nianchuasset", "nianchudebt",
                "assettotalborrow", "assettotallend", "debttotallend", "costtotalborrow", "totalborrow", "totallend1", "result", "stypeid" };
            // Every amount comes back as a direction prefix plus two decimals. nianchu* are the
            // year-start totals 1000 and 600, the asset* and debt* totals are the period borrow
            // and lend (300, 100, 200), and result reports balance.
            Assert.Equal(new[] { "借1200.00", "贷800.00", "贷400.00", "平", "借1200.00", "贷1200.00", "借1000.00", "贷600.00",
                "借300.00", "贷100.00", "贷200.00", "借0.00", "借300.00", "贷200.00", "试算结果平衡", "PER3B" },
                keys.Select(k => (string)balanced["list"][k]));

            // Debit 100 against credit 0, so the result reports imbalance. showbtnInsert is not
            // passed here, and only list is read.
            JToken unbalanced = Json(client.Get("Service/CalPeriodBalance.aspx?stypeid=PER3U"))["list"];
            Assert.Equal(new[] { "借100.00", "借100.00", "贷0.00", "试算结果不平衡" },
                new[] { "asset", "borrowtotal", "lendtotal", "result" }.Select(k => (string)unbalanced[k]));

            // Posts okIniAccount and compares the compact JSON array of code and message.
            Func<string, string> confirm = stypeid => Json(client.Post("Service/CalPeriodBalance.aspx", "okIniAccount",
                "{\"stypeid\":\"" + stypeid + "\"}")).ToString(Formatting.None);
            Assert.Equal("[-1,\"期初试算不平衡，不能完成期初建账\"]", confirm("PER3U"));
            Assert.Equal("[0,\"期初建账完成\"]", confirm("PER3B"));
            // The order matters: PER3B succeeded one call earlier, so confirming it again gives
            // -2. The unbalanced branch gives -1 and is not confirmed.
            Assert.Equal("[-2,\"该分支机构已完成期初建账\"]", confirm("PER3B"));
        }
    }

    /// <summary>E4: the opening-balance grid of a branch (AccountingPeriodPagerSource) and AccountingPeriodPageHelper.</summary>
    public class AccountingPeriodTests
    {
        /// <summary>
        /// A static constructor seeds the data once for both tests of the class. Currency 9402 is
        /// deleted and never inserted, so it has no row.
        /// </summary>
        static AccountingPeriodTests()
        {
            TestDatabase.Create(@"
DELETE FROM Ac_Account_Balance WHERE STypeID LIKE 'PER4%';
DELETE FROM Ac_Account_Assist_CheckItems WHERE STypeID LIKE 'PER4%';
DELETE FROM SType WHERE TypeId LIKE 'PER4%';
DELETE FROM atype WHERE typeid LIKE 'PER4%';
DELETE FROM AC_CURRENCY WHERE CID IN (9401, 9402);
INSERT INTO SType (TypeId, IsSelfVerify) VALUES ('PER4S1', 0), ('PER4S2', 1);
INSERT INTO atype (typeid, usercode, fullname, AccountType, Direction) VALUES
    ('PER4A1', 'PER4-1001', '现金', '资产', 1), ('PER4A2', 'PER4-2001', '短期借款', '负债', -1);
INSERT INTO Ac_Account_Balance (STypeID, ATypeID, CID, YearIniTotal, Borrow, Lend) VALUES
    ('PER4S1', 'PER4A1', 1, 1000, 300, 100), ('PER4S1', 'PER4A2', 1, 500, 0, 0), ('PER4S2', 'PER4A1', 1, 7, 0, 0),
    ('PER4S1', 'PER4A1', 9401, 50, 0, 0);
INSERT INTO Ac_Account_Assist_CheckItems (STypeID, ATypeID, CID) VALUES ('PER4S1', 'PER4A1', 1);
INSERT INTO AC_CURRENCY (CID, UserCode, FullName, Rate, BasisType, SysRow) VALUES (9401, 'USD', '美元', 6.5, 0, 0);");
        }

        [Fact]
        public void E4_PeriodQueryGivesTheBranchOpeningBalances()
        {
            IHashObject pageParams = new HashObject();
            pageParams["stypeid"] = "PER4S1";
            // Reading QueryData runs the query for the branch in pageParams. The same hash object
            // is read back right after this call.
            DataTable rows = new AccountingPeriodPagerSource(pageParams).QueryData;

            // the missing cid defaults to 1, written into the caller's hash
            Assert.Equal(1, pageParams["cid"]);
            DataRow cash = rows.Rows.Cast<DataRow>().Single(r => r["atypeid"].ToString() == "PER4A1");
            // initotal is yearinitotal + borrow - lend, 1000 + 300 - 100 = 1200. direction maps 1
            // and -1 of atype to the two direction characters.
            Assert.Equal(new object[] { "借", 1000m, 300m, 100m, 1200m },
                new[] { cash["direction"], cash["yearinitotal"], cash["borrow"], cash["lend"], cash["initotal"] });
            DataRow loan = rows.Rows.Cast<DataRow>().Single(r => r["atypeid"].ToString() == "PER4A2");
            Assert.Equal(new object[] { "贷", 500m }, new[] { loan["direction"], loan["initotal"] });

            // With cid 9401 only the USD row counts: its year-start 50 becomes initotal 50.
            pageParams["cid"] = 9401;
            rows = new AccountingPeriodPagerSource(pageParams).QueryData;
            Assert.Equal(50m, rows.Rows.Cast<DataRow>().Single(r => r["atypeid"].ToString() == "PER4A1")["initotal"]);
        }

        [Fact]
        public void E4_HelpersAnswerFromTheAccountTables()
        {
            IHashObject usd = AccountingPeriodPageHelper.GetExchange(9401);
            // Each field of the AC_CURRENCY row comes back under a lower-cased key.
            Assert.Equal(new object[] { 6.5m, 0, "USD", "美元", 9401, 0 },
                new[] { usd["rate"], usd["basistype"], usd["usercode"], usd["fullname"], usd["cid"], usd["sysrow"] });
            // a currency that does not exist has no row to read from
            Assert.Throws<NullReferenceException>(() => AccountingPeriodPageHelper.GetExchange(9402));

            // This pins the current answers: true for PER4S1, stored with IsSelfVerify 0, and
            // false for PER4S2, stored with 1.
            Assert.True(AccountingPeriodPageHelper.IsSelfVerify("PER4S1"));
            Assert.False(AccountingPeriodPageHelper.IsSelfVerify("PER4S2"));
            // a quote in the branch id stays inside the SQL literal
            Assert.False(AccountingPeriodPageHelper.IsSelfVerify("PER4'S1"));

            IHashObject account = new HashObject();
            account["stypeid"] = "PER4S1";
            account["typeid"] = "PER4A1";
            // True only when an Ac_Account_Assist_CheckItems row matches branch, account and
            // currency. It is false for cid 9401 and for PER4A2, which have no such row.
            Assert.True(AccountingPeriodPageHelper.IsStockFunction(account, 1));
            Assert.False(AccountingPeriodPageHelper.IsStockFunction(account, 9401));
            account["typeid"] = "PER4A2";
            Assert.False(AccountingPeriodPageHelper.IsStockFunction(account, 1));
        }
    }
}
