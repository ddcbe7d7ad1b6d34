/*
 * Drives the ERP-to-WMS transfer code through its public calls, against a WMS server fixture and
 * the A8_Data database. Tests arrange both sides: ERP rows through WmsStandIn.Sql and Erp, and WMS
 * records through Hold or the server's lists. They link the two, call the code, then check the
 * server's records and the database. The sysdata token, expiry and sign key are shared by every
 * test. Tests that spoil one of these settings put it back in a finally block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using Galbenia.Web.Script;
using Newtonsoft.Json.Linq;
using WmsTransfer;
using WmsTransfer.BaseSync;
using WmsTransfer.Bill;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// Every class marked Collection("Wms") shares one WmsStandIn, and xUnit runs those tests one
    /// after another. This matters because they share the settings and the server's data.
    /// </summary>
    [CollectionDefinition("Wms")]
    public class WmsCollection : ICollectionFixture<WmsStandIn> { }

    /// <summary>M1-M8 through WmsTransfer's public calls, against the WMS stand-in and A8_Data.</summary>
    [Collection("Wms")]
    public class WmsJobTests
    {
        readonly WmsStandIn wms;
        public WmsJobTests(WmsStandIn wms) { this.wms = wms; }

        /// <summary>
        /// Reads one sysdata value by name. The token, expiry date and sign key used by the WMS
        /// calls live there.
        /// </summary>
        static string Setting(string name) { return (string)WmsStandIn.Sql("SELECT subvalue FROM sysdata WHERE subname = @name", "@name", name); }

        /// <summary>
        /// A SKU entry with empty property fields. Its skuid is what the link calls below pair with
        /// ERP products.
        /// </summary>
        static JObject Sku(ulong id) { return new JObject { ["skuid"] = id, ["prop1"] = "", ["prop1name"] = "", ["prop2"] = "", ["prop2name"] = "" }; }

        [Fact]
        public void M1_BindStoresTheTokenAndAnExpiredTokenBindsAgain()
        {
            using (DbHelper db = TestDatabase.Open())
            {
                var bound = WmsUtils.ProductBind(WmsStandIn.Company, WmsStandIn.Password, WmsStandIn.User, db);
                // Code 1 means the bind succeeded. The server's message is shown if it did not.
                Assert.True(1 == bound.GetValue<int>("code"), bound.GetValue<string>("message"));
                string token = Setting("wms_authtoken");
                Assert.NotEqual("", token);
                // A fresh bind records tomorrow as the token's expiry date.
                Assert.Equal(DateTime.Today.AddDays(1), Convert.ToDateTime(Setting("wms_expiresdate")));

                // The server drops its tokens and the stored expiry moves to yesterday, so the
                // next call must bind again before it queries.
                wms.Server.ExpireTokens();
                WmsStandIn.Setting("wms_expiresdate", DateTime.Today.AddDays(-1).ToShortDateString());
                Assert.NotNull(WmsUtils.StockQuery(db));
                Assert.Equal(1, WmsUtils.FuncResult.GetValue<int>("code"));
                // A changed token shows that the rebind happened and was saved.
                Assert.NotEqual(token, Setting("wms_authtoken"));
            }
        }

        [Fact]
        public void M1_RefusedLoginAndWrongSignAreReported()
        {
            using (DbHelper db = TestDatabase.Open())
            {
                string token = Setting("wms_authtoken");
                var refused = WmsUtils.ProductBind(WmsStandIn.Company, "wrong", WmsStandIn.User, db);
                Assert.Equal(-1, refused.GetValue<int>("code"));
                Assert.Equal("公司、账号或密码错误", refused.GetValue<string>("message"));
                // A refused bind must leave the stored token as it was.
                Assert.Equal(token, Setting("wms_authtoken"));

                // With a sign key the server does not expect, the query reports code -1 and the
                // signature message through FuncResult instead of throwing. The finally block
                // restores the key the other tests use.
                WmsStandIn.Setting("wms_signkey", "notthekey");
                try
                {
                    WmsUtils.StockQuery(db);
                    Assert.Equal(-1, WmsUtils.FuncResult.GetValue<int>("code"));
                    Assert.Equal("签名错误", WmsUtils.FuncResult.GetValue<string>("message"));
                }
                finally { WmsStandIn.Setting("wms_signkey", "wmssignkey"); }
            }
        }

        [Fact]
        public void M2_MasterDataQueriesPageThroughWhatTheWmsHolds()
        {
            string name = WmsStandIn.Code("职员");
            // 230 employees share one name, so the count matches only when EtypeQuery returns
            // every record the server holds, not just a first batch.
            for (int i = 0; i < 230; i++) wms.Hold("employees", new JObject { ["fullname"] = name });
            ulong ptype = wms.Hold("ptypes", new JObject { ["fullname"] = "可乐", ["skus"] = new JArray(Sku(7)) });
            ulong account = wms.Hold("subjects", new JObject { ["fullname"] = "现金" });
            using (DbHelper db = TestDatabase.Open())
            {
                Assert.Equal(230, WmsUtils.EtypeQuery(db).Count(e => e.GetValue<string>("fullname") == name));
                Assert.Contains(WmsUtils.PtypeQuery(new HashObject(), db), p => p.GetValue<ulong>("ptypeid") == ptype);
                Assert.Contains(WmsUtils.ItemsQuery(db), a => a.GetValue<ulong>("id") == account);
                Assert.NotNull(WmsUtils.BtypeQuery(db));
                Assert.NotNull(WmsUtils.StockQuery(db));
            }
        }

        [Fact]
        public void M3_SavedMappingsAreReadBackWithTheErpNames()
        {
            string erpStock = WmsStandIn.Erp("stock", "ERP仓库"), erpPtype = WmsStandIn.Erp("ptype", "ERP商品");
            ulong stock = wms.Hold("stocks", new JObject { ["fullname"] = "WMS仓库" });
            ulong ptype = wms.Hold("ptypes", new JObject { ["fullname"] = "WMS商品", ["skus"] = new JArray(Sku(8)) });
            using (DbHelper db = TestDatabase.Open())
            {
                // Type 3 lists warehouses not yet linked, and type 2 lists linked ones with their
                // ERP name. Linking moves this warehouse from the first list to the second.
                Assert.Contains(WmsUtils.GetStockInfo(db, 3), s => s.GetValue<ulong>("id") == stock);
                // Kind 1 links a warehouse, matching the Kind = 1 lookup in M8.
                WmsStandIn.Link(1, stock, erpStock);
                var linked = WmsUtils.GetStockInfo(db, 2).Single(s => s.GetValue<ulong>("id") == stock);
                Assert.Equal("ERP仓库", linked.GetValue<string>("erp_fullname"));
                Assert.DoesNotContain(WmsUtils.GetStockInfo(db, 3), s => s.GetValue<ulong>("id") == stock);
                Assert.Contains(WmsUtils.QueryLocaltionBaseInfo(db, 1, 2), s => s.GetValue<string>("erp_typeid") == erpStock);

                // Links the product's SKU 8 to the ERP product, so type 2 returns it with the ERP
                // typeid and name.
                WmsStandIn.LinkPtype(ptype, 8, erpPtype);
                var sku = WmsUtils.GetPtypeSKUInfo(db, new HashObject { ["type"] = 2 }).Single(p => p.GetValue<ulong>("ptypeid") == ptype);
                Assert.Equal(erpPtype, sku.GetValue<string>("erp_typeid"));
                Assert.Equal("ERP商品", sku.GetValue<string>("erp_fullname"));

                // a product without SKUs is linked with an empty skuid
                ulong plain = wms.Hold("ptypes", new JObject { ["fullname"] = "无规格商品", ["skus"] = new JArray() });
                // SavePtype writes links from rows. An empty skuid still gives a link that reads
                // back.
                WmsUtils.SavePtype(db, new List<IHashObject> { new HashObject { ["ptypeid"] = plain.ToString(), ["skuid"] = "", ["erp_typeid"] = erpPtype } });
                var single = WmsUtils.GetPtypeSKUInfo(db, new HashObject { ["type"] = 2 }).Single(p => p.GetValue<ulong>("ptypeid") == plain);
                Assert.Equal(erpPtype, single.GetValue<string>("erp_typeid"));
            }
        }

        [Fact]
        public void M4_PushedMasterDataIsKeptByTheWmsAndRecorded()
        {
            // Creates ERP records and fills the fields the pushes carry: unit, name, mobile,
            // department and comment.
            string ptype = WmsStandIn.Erp("ptype", "雪碧"), stock = WmsStandIn.Erp("stock", "二号仓"), btype = WmsStandIn.Erp("btype", "客户乙");
            string employee = WmsStandIn.Erp("employee", "张三");
            WmsStandIn.Sql("UPDATE ptype SET unit = '瓶' WHERE typeid = @id", "@id", ptype);
            WmsStandIn.Sql("UPDATE employee SET name = '张三', mob = '13800000000', dtypeid = '12', comment = '仓管' WHERE typeid = @id", "@id", employee);
            WmsStandIn.Sql("UPDATE btype SET name = '乙' WHERE typeid = @id", "@id", btype);
            using (DbHelper db = TestDatabase.Open())
            {
                // Each push answers an errorinfo that is empty on success.
                foreach (var pushed in new[] { WmsSyncDealInfo.addPtypeInfo(db, ptype), WmsSyncDealInfo.addKtypeInfo(db, stock),
                    WmsSyncDealInfo.addBtypeInfo(db, btype), WmsSyncDealInfo.addEtypeInfo(db, employee) })
                    Assert.Equal("", pushed.GetValue<string>("errorinfo"));
                var held = wms.Server.Find("employees", "usercode", employee);
                Assert.Equal("13800000000", (string)held["mobile"]);
                // The ERP dtypeid text 12 arrives as the numeric deptid 12.
                Assert.Equal(12, (int)held["deptid"]);
                Assert.Equal("仓管", (string)held["comment"]);
                Assert.Equal("雪碧", (string)wms.Server.Find("ptypes", "usercode", ptype)["name"]);
                string wmsStock = (string)wms.Server.Find("stocks", "usercode", stock)["id"];
                // The push records the WMS ID in WmsBaseSync against the ERP typeid. The modify
                // check below finds the renamed record by that same ID.
                Assert.Equal(wmsStock, WmsStandIn.Sql("SELECT wmsid FROM WmsBaseSync WHERE tablename = 'stock' AND typeid = @id", "@id", stock));

                WmsStandIn.Sql("UPDATE stock SET fullname = '二号仓(新)' WHERE typeid = @id", "@id", stock);
                Assert.Equal("", WmsSyncDealInfo.modifyKtypeInfo(db, stock).GetValue<string>("errorinfo"));
                Assert.Equal("二号仓(新)", (string)wms.Server.Find("stocks", "id", wmsStock)["fullname"]);

                // Pushing the same employee again is refused. The answer carries the employee-sync
                // failure title and the duplicate-code message.
                var again = WmsSyncDealInfo.addEtypeInfo(db, employee);
                Assert.Equal("职员同步失败结果", again.GetValue<string>("title"));
                Assert.Contains("编号已存在", again.GetValue<string>("errorinfo"));

                // The warehouse and product SKU are linked before GoodsStocksSync. The server's
                // stock record must then carry the WMS warehouse ID and qty 5.
                WmsStandIn.Link(1, ulong.Parse(wmsStock), stock);
                WmsStandIn.LinkPtype(ulong.Parse((string)wms.Server.Find("ptypes", "usercode", ptype)["id"]), (ulong)wms.Server.Find("ptypes", "usercode", ptype)["skus"][0]["skuid"], ptype);
                WmsStandIn.Sql("INSERT INTO GoodsStocks (ptypeid, ktypeid, qty, total) VALUES (@p, @k, 5, 15)", "@p", ptype, "@k", stock);
                Assert.Equal("", WmsSyncDealInfo.GoodsStocksSync(db).GetValue<string>("errorinfo"));
                Assert.Contains(wms.Server.Lists["goodsstocks"], s => (string)s["ktypeid"] == wmsStock && (decimal)s["qty"] == 5);

                WmsSyncDealInfo.delKtypeSync(db, stock);
                Assert.Null(WmsStandIn.Sql("SELECT wmsid FROM WmsBaseSync WHERE tablename = 'stock' AND typeid = @id", "@id", stock));
            }
        }

        /// <summary>A product, warehouse and customer made in both systems and linked.</summary>
        string[] Linked()
        {
            // Returns the ERP typeids as product, warehouse and customer, which callers use as
            // e[0], e[1] and e[2]. The product is linked through SKU 9, the warehouse with kind 1
            // and the customer with kind 2.
            string ptype = WmsStandIn.Erp("ptype", "橙汁"), stock = WmsStandIn.Erp("stock", "三号仓"), btype = WmsStandIn.Erp("btype", "客户丙");
            WmsStandIn.LinkPtype(wms.Hold("ptypes", new JObject { ["fullname"] = "橙汁", ["skus"] = new JArray(Sku(9)) }), 9, ptype);
            WmsStandIn.Link(1, wms.Hold("stocks", new JObject { ["fullname"] = "三号仓" }), stock);
            WmsStandIn.Link(2, wms.Hold("btypes", new JObject { ["fullname"] = "客户丙" }), btype);
            return new[] { ptype, stock, btype };
        }

        [Fact]
        public void M5_UploadSendsLinkedBillsAndFlagsThem()
        {
            var e = Linked();
            // The last two arguments are line quantity and price, as the 4 × 5 = 20 total checked
            // below shows.
            int buyIn = WmsStandIn.Bill("billindex", (int)BillType.BuyIn, e[2], e[1], e[0], 2, 3m);
            int orderOut = WmsStandIn.Bill("orderindex", (int)BillType.ProductOrder_Out, e[2], e[1], e[0], 4, 5m);
            // This bill names customer nolink, which has no mapping. Upload reports it and still
            // sends the rest.
            int unlinked = WmsStandIn.Bill("billindex", (int)BillType.SaleOut, "nolink", e[1], e[0], 1, 1m);
            using (DbHelper db = TestDatabase.Open())
            {
                // Bills go as billnumberid,billtype pairs joined by R, e.g. 12,34R56,78. The
                // answer lists the unmapped bill first and ends with the summary message.
                var answer = WmsUtils.UploadBill(db, string.Format("{0},{1}R{2},{3}R{4},{5}", buyIn, (int)BillType.BuyIn, orderOut, (int)BillType.ProductOrder_Out, unlinked, (int)BillType.SaleOut));
                Assert.Contains("没有与wms信息进行对照", answer[0].GetValue<string>("msg"));
                Assert.Equal("其余单据上传成功。", answer.Last().GetValue<string>("msg"));
                Assert.Equal(1, WmsStandIn.Sql("SELECT IsUploadWms FROM billindex WHERE billnumberid = @id", "@id", buyIn));
                Assert.Equal(1, WmsStandIn.Sql("SELECT IsUploadWms FROM orderindex WHERE billnumberid = @id", "@id", orderOut));
                Assert.Equal(20m, (decimal)wms.Server.Find("outbills", "sourceid", orderOut.ToString())["total"]);

                // Sending the same bill again is refused with the already-exists message.
                var rejected = WmsUtils.UploadBill(db, buyIn + "," + (int)BillType.BuyIn);
                Assert.Contains("单据已存在", rejected.Single().GetValue<string>("msg"));
            }

            int later = WmsStandIn.Bill("billindex", (int)BillType.SaleBackIn, e[2], e[1], e[0], 1, 1m);
            // The threaded upload returns at once, so the flag is polled every 100 ms for up to
            // 100 tries, about 10 seconds.
            WmsUtils.UploadBillWithThread(TestDatabase.ConnectionString, later + "," + (int)BillType.SaleBackIn);
            for (int i = 0; i < 100 && WmsStandIn.Sql("SELECT IsUploadWms FROM billindex WHERE billnumberid = @id", "@id", later).Equals(0); i++) System.Threading.Thread.Sleep(100);
            Assert.Equal(1, WmsStandIn.Sql("SELECT IsUploadWms FROM billindex WHERE billnumberid = @id", "@id", later));
        }

        [Fact]
        public void M5_AFailedRequestIsReportedNotThrown()
        {
            var e = Linked();
            int bill = WmsStandIn.Bill("billindex", (int)BillType.BuyIn, e[2], e[1], e[0], 1, 1m);
            string expires = Setting("wms_expiresdate");
            // A stored expiry that is not a date makes the requests fail. Upload must answer with
            // one entry and ItemsQuery with an empty list, instead of throwing.
            WmsStandIn.Setting("wms_expiresdate", "不是日期");
            try
            {
                using (DbHelper db = TestDatabase.Open())
                {
                    Assert.Single(WmsUtils.UploadBill(db, bill + "," + (int)BillType.BuyIn));
                    Assert.Empty(WmsUtils.ItemsQuery(db));
                }
            }
            finally { WmsStandIn.Setting("wms_expiresdate", expires); }
        }

        [Fact]
        public void M6_WmsStatesAndTasksComeBackAndBecomeDrafts()
        {
            var e = Linked();
            // orderIn gets two lines, 10 and 6 units at price 2. orderOut gets one line of 3 at
            // price 5.
            int orderIn = WmsStandIn.Bill("orderindex", (int)BillType.ProductOrder_In, e[2], e[1], e[0], 10, 2m, e[0], 6, 2m);
            int orderOut = WmsStandIn.Bill("orderindex", (int)BillType.ProductOrder_Out, e[2], e[1], e[0], 3, 5m);
            var lines = new HashObjectList();
            // string_agg returns billnumberid,detailid pairs joined by semicolons in detail-ID
            // order. The test takes lines[0] and lines[1] as orderIn's lines and lines[2] as
            // orderOut's.
            foreach (var row in WmsStandIn.Sql("SELECT string_agg(billnumberid || ',' || id, ';' ORDER BY id) FROM OrderDetail WHERE billnumberid IN (@a, @b)", "@a", orderIn, "@b", orderOut).ToString().Split(';'))
            {
                int id = int.Parse(row.Split(',')[0]);
                lines.Add(new HashObject { ["billnumberid"] = id, ["detailid"] = int.Parse(row.Split(',')[1]), ["billcode"] = "单据" + id,
                    ["billtype"] = id == orderIn ? (int)BillType.ProductOrder_In : (int)BillType.ProductOrder_Out });
            }
            using (DbHelper db = TestDatabase.Open())
            {
                WmsUtils.UploadBill(db, orderIn + "," + (int)BillType.ProductOrder_In + "R" + orderOut + "," + (int)BillType.ProductOrder_Out);
                // Two WMS tasks are posted against orderIn: 4 units on its first line and 6 on its
                // second. Both orders are then given state 1.
                ulong first = wms.Server.PostTask((ulong)orderIn, lines[0].GetValue<int>("detailid"), 4);
                ulong second = wms.Server.PostTask((ulong)orderIn, lines[1].GetValue<int>("detailid"), 6);
                wms.Server.SetBillState((ulong)orderIn, 1);
                wms.Server.SetBillState((ulong)orderOut, 1);

                var synced = WmsUtils.SyncErpAndWmsBillInfo(db, new List<string> { orderIn.ToString(), orderOut.ToString() }, lines);
                var grid = synced.GetValue<IHashObjectList>("griddata");
                // grid[0] shows the 4 units against the first line with a partly-received state.
                // grid[2], the orderOut line, shows the shipped state.
                Assert.Equal(4m, grid[0].GetValue<decimal>("wmsfhqty"));
                Assert.Equal("部分待收货", grid[0].GetValue<string>("wmsclstatename"));
                Assert.Equal("已发货", grid[2].GetValue<string>("wmsclstatename"));
                Assert.Equal(grid[0].GetValue<string>("wmsfhbillcode"), WmsStandIn.Sql("SELECT WmsVchCode FROM orderindex WHERE billnumberid = @id", "@id", orderIn));

                var tasks = new HashObjectList();
                // Only the first task is passed on, so the second stays open for the download
                // check at the end.
                tasks.AddRange(synced.GetValue<IHashObjectList>("tasklist").Where(t => t.GetValue<string>("taskid") == first.ToString()));
                // An extra grid row with state 0 must be refused a draft with its own message,
                // while the other rows still go through.
                grid.Add(new HashObject { ["billnumberid"] = -1, ["billtype"] = (int)BillType.ProductOrder_Out, ["billcode"] = "未发货单", ["wmsclstate"] = 0 });
                var drafts = WmsUtils.CreateErpBill(db, grid, tasks);
                Assert.Contains(drafts, d => d.GetValue<string>("msg") == "【未发货单】对应的线上单据未完成，不能生成草稿！");
                Assert.Contains(drafts, d => d.GetValue<string>("msg") == "任务" + first + "生成草稿成功");
                Assert.Contains(drafts, d => d.GetValue<string>("msg").StartsWith("【DJ-") && d.GetValue<string>("msg").EndsWith("】生成草稿成功"));
                // The task draft totals 4 units × price 2 = 8.
                Assert.Equal(8m, WmsStandIn.Sql("SELECT totalmoney FROM billindex WHERE wmstaskid = @t", "@t", first.ToString()));
                Assert.NotNull(WmsStandIn.Sql("SELECT tobillnumberid FROM orderindex WHERE billnumberid = @id", "@id", orderOut));

                // Today's open stock-in tasks still include the second task but not the first,
                // which became a draft.
                var open = WmsUtils.DownloadWmsStockInTask(db, DateTime.Today.ToString("yyyy-MM-dd"), DateTime.Today.ToString("yyyy-MM-dd"));
                Assert.Contains(open, t => t.GetValue<ulong>("taskid") == second);
                Assert.DoesNotContain(open, t => t.GetValue<ulong>("taskid") == first);
            }
        }

        [Fact]
        public void M7_OrdersBecomeTheBillsThatGoToTheWms()
        {
            var e = Linked();
            int buyOrder = WmsStandIn.Bill("orderindex", 301, e[2], e[1], e[0], 2, 3m);
            int saleOrder = WmsStandIn.Bill("orderindex", 300, e[2], e[1], e[0], 1, 9m);
            // The conversions read the caller's address from the web request: they run in a request of an
            // application domain of their own (on Mono a web context replaces the domain's configuration).
            AppDomain web = AppDomain.CreateDomain("web", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                web.SetData("orders", new[] { buyOrder, saleOrder });
                web.DoCallBack(ConvertOrdersInARequest);
                // The first two conversions must succeed with an empty errorinfo. The third
                // repeats the first order and must report that a bill was already made, whatever
                // text surrounds that message.
                Assert.Equal(new[] { "", "", "订单已生成单据" }, ((string[])web.GetData("errors")).Select(m => m.Contains("订单已生成单据") ? "订单已生成单据" : m));
            }
            finally { AppDomain.Unload(web); }
            Assert.Equal((int)BillType.BuyIn, WmsStandIn.Sql("SELECT b.billtype FROM billindex b JOIN orderindex o ON o.tobillnumberid = b.billnumberid WHERE o.billnumberid = @id", "@id", buyOrder));
            // The sale order's single line of 1 at 9 gives a bill total of 9.
            Assert.Equal(9m, WmsStandIn.Sql("SELECT b.totalmoney FROM billindex b JOIN orderindex o ON o.tobillnumberid = b.billnumberid WHERE o.billnumberid = @id", "@id", saleOrder));
        }

        /// <summary>
        /// Runs inside the web domain. Being static, the callback does not have to carry the test
        /// instance across domains.
        /// </summary>
        static void ConvertOrdersInARequest()
        {
            var orders = (int[])AppDomain.CurrentDomain.GetData("orders");
            using (DbHelper db = TestDatabase.Open())
            {
                HttpContext.Current = new HttpContext(new HttpRequest("", "http://127.0.0.1/", ""), new HttpResponse(new StringWriter()));
                // The first order is passed as a list with a trailing comma and the second as a
                // bare ID, with 00001 as the operator.
                AppDomain.CurrentDomain.SetData("errors", new[] { dealUploadBill.doBuyOrderToBuyBill(db, "00001", orders[0] + ","), dealUploadBill.doSaleOrderToSaleBill(db, "00001", orders[1].ToString()),
                    dealUploadBill.doBuyOrderToBuyBill(db, "00001", orders[0].ToString()) }.Select(r => r.GetValue<string>("errorinfo")).ToArray());
            }
        }

        [Fact]
        public void M8_ShopBillsAreStagedAndMadeIntoErpBills()
        {
            var e = Linked();
            // The WMS-side IDs come from the contrast tables that Linked filled: the product from
            // the product table, the warehouse with Kind 1 and the customer with Kind 2.
            ulong wmsPtype = ulong.Parse((string)WmsStandIn.Sql("SELECT WMS_TypeId FROM WmsErpPtypeContrast WHERE ERP_TypeId = @id", "@id", e[0]));
            string wmsStock = (string)WmsStandIn.Sql("SELECT WMS_TypeId FROM WmsErpContrast WHERE Kind = 1 AND ERP_TypeId = @id", "@id", e[1]);
            string wmsBtype = (string)WmsStandIn.Sql("SELECT WMS_TypeId FROM WmsErpContrast WHERE Kind = 2 AND ERP_TypeId = @id", "@id", e[2]);
            string sale = WmsStandIn.Code("XS-"), expense = WmsStandIn.Code("FY-"), gather = WmsStandIn.Code("SK-"), date = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // One sale of 2 units at 3 (total 6) on SKU 9, plus one expense bill and one gathering
            // bill. All are dated now, so today's range covers them.
            wms.Server.Lists["salebill"].Add(new JObject { ["number"] = sale, ["date"] = date, ["btypeid"] = wmsBtype, ["ktypeid"] = wmsStock, ["total"] = 6,
                ["details"] = new JArray(new JObject { ["ptypeid"] = wmsPtype, ["skuid"] = 9, ["qty"] = 2, ["price"] = 3, ["total"] = 6, ["isgift"] = false }) });
            wms.Server.Lists["expensebill"].Add(new JObject { ["number"] = expense, ["date"] = date, ["btypeid"] = wmsBtype, ["total"] = 1, ["details"] = new JArray(new JObject { ["atypeid"] = 1, ["total"] = 1 }) });
            wms.Server.Lists["gatheringbill"].Add(new JObject { ["number"] = gather, ["date"] = date, ["btypeid"] = wmsBtype, ["total"] = 0 });
            var range = new HashObject { ["begintime"] = DateTime.Today.ToString("yyyy-MM-dd"), ["endtime"] = DateTime.Today.ToString("yyyy-MM-dd") };
            using (DbHelper db = TestDatabase.Open())
            {
                range["billtype"] = "11,99,36,4";
                var staged = WmsUtils.DownLoadBill(db, TestDatabase.ConnectionString, range);
                // All three bills are staged without error. A second download finds nothing new,
                // so staged bills are not staged again.
                Assert.Equal(new[] { 3, 3, 0 }, new[] { staged.GetValue<int>("sumcount"), staged.GetValue<int>("suscount"), staged.GetValue<int>("errorcount") });
                Assert.Equal(0, WmsUtils.DownLoadBill(db, TestDatabase.ConnectionString, range).GetValue<int>("sumcount"));

                int saleId = Convert.ToInt32(WmsStandIn.Sql("SELECT BillNumberID FROM WMSOrderIndex WHERE BillCode = @c", "@c", sale));
                Assert.Equal(2m, WmsStandIn.Sql("SELECT Qty FROM WMSSaleBill WHERE BillNumberID = @id", "@id", saleId));

                // Passing the same staged ID twice still yields one ERP bill, whose detail product
                // maps back to the ERP product.
                var made = WmsUtils.CreateErpDetailsBill(db, TestDatabase.ConnectionString, new HashObject { ["billtype"] = 11, ["bills"] = saleId + ";" + saleId,
                    ["operatorid"] = "00001", ["defualtetypeid"] = "", ["stypeid"] = "" });
                Assert.Equal(1, made.GetValue<int>("suscount"));
                Assert.Equal(e[0], WmsStandIn.Sql("SELECT d.ptypeid FROM billindex b JOIN BillDetail d ON d.billnumberid = b.billnumberid WHERE b.billcode = @c AND b.billtype = 11", "@c", sale));
            }
            using (DbHelper db = TestDatabase.Open())
            {
                // On a fresh connection, the staged expense is deleted as a draft. The answer type
                // is ok and its staging row is gone.
                Assert.Equal("ok", WmsUtils.DeleteDrafBill(db, new HashObject { ["bills"] = expenseId(expense), ["billtype"] = 36 }).GetValue<string>("type"));
                Assert.Null(WmsStandIn.Sql("SELECT BillNumberID FROM WMSOrderIndex WHERE BillCode = @c", "@c", expense));
            }
        }

        /// <summary>
        /// Looks up a staged bill's ID by its code and returns it as text.
        /// </summary>
        static string expenseId(string code) { return WmsStandIn.Sql("SELECT BillNumberID FROM WMSOrderIndex WHERE BillCode = @c", "@c", code).ToString(); }
    }
}
