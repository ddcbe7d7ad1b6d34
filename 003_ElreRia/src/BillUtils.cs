/*
 * Loads a bill's detail rows through the Web_StatDraftQuery procedure, reshapes each row and
 * splits the rows into outgoing ("O") and incoming lists that are stored on the bill as
 * "detailsout" and "detailsin". Cost figures come from the Web_CalculateCostPrice procedure,
 * called once per qualifying row with the row's quantity and the system costing mode. GetCost
 * writes both a rounded price and a total, while the GetCostByRetailBackBill overloads write only
 * a rounded costprice and also pass bill number and bill type. The exchange loader runs its two
 * lists through the list cost overload before storing them, but the packet loader stores its lists
 * without any cost lookup.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Galbenia.Web.Business;
using Galbenia.Data;
using Galbenia.Utility;
using Galbenia.Web.Script;
using System.Data;

namespace ElreRia
{
    namespace Vch
    {
        public static partial class BillUtils
        {
            /// <summary>
            /// Builds a new HashObject for each row returned for this bill, table name and query
            /// type, so the rows the procedure returned are not changed. Several keys are renamed
            /// on the way, which callers must respect: total takes saletotal, discounttotal takes
            /// the row's own total, base takes billcomment, unitone and unittwo take unit1 and
            /// unit2, and goodsnumberprice takes goodscostprice.
            /// </summary>
            public static void LoadBuySaleExChangeBillDetails(DbHelper dbHelper, IHashObject bill, string tableName, string chrQueryType)
            {
                dbHelper.AddParameter("@chvOperatorId", UserInfo.UserID);
                dbHelper.AddParameter("@chvBillNumberID", bill["billnumberid"]);
                dbHelper.AddParameter("@chvTableName", tableName);
                dbHelper.AddParameter("@chrQueryType", chrQueryType);
                IHashObjectList details = dbHelper.ProcedureSelect("Web_StatDraftQuery");
                var detailsIn = new HashObjectList();
                var detailsOut = new HashObjectList();
                for (int i = 0; i < details.Count; i++)
                {
                    IHashObject newData = new HashObject();
                    IHashObject detail = details[i];
                    // CopyTo seeds newData from the row before the assignments below overwrite or
                    // rename particular keys.
                    detail.CopyTo(newData);

                    newData["ktypeid"] = detail["ktypeid"];
                    newData["kusercode"] = detail["kusercode"];
                    newData["kfullname"] = detail["kfullname"];
                    newData["typeid"] = detail["typeid"];
                    newData["usercode"] = detail["usercode"];
                    newData["customercode"] = detail["customercode"];
                    newData["customername"] = detail["customername"];
                    newData["customerstandard"] = detail["customerstandard"];
                    newData["customertype"] = detail["customertype"];
                    newData["fullname"] = detail["fullname"];
                    // Values read with GetValue<string> are stored as strings. The other fields
                    // keep the raw value the procedure returned.
                    newData["cargospace"] = detail.GetValue<string>("cargospace");
                    newData["entrycode"] = detail["entrycode"];
                    newData["standard"] = detail["standard"];
                    newData["type"] = detail["type"];
                    newData["area"] = detail["area"];
                    newData["producedate"] = detail["producedate"];
                    newData["validdate"] = detail["validdate"];
                    newData["goodsnumber"] = detail["goodsnumber"];
                    newData["qty"] = detail["qty"];
                    newData["price"] = detail["price"];
                    // After this step, "total" on newData holds the row's saletotal. The row's own
                    // "total" moves to "discounttotal" a few lines below.
                    newData["total"] = detail["saletotal"];
                    newData["tax"] = detail["tax"];
                    newData["taxprice"] = detail["taxprice"];
                    newData["taxtotal"] = detail["taxtotal"];
                    newData["discount"] = detail["discount"];
                    newData["discountprice"] = detail["discountprice"];
                    newData["discounttotal"] = detail["total"];
                    newData["base"] = detail["billcomment"];
                    newData["inorout"] = detail["inorout"];
                    // An empty or null serial is normalised to "". Otherwise one character is
                    // dropped from each end. For example, a five-character value "xABCx" becomes
                    // "ABC".
                    if (string.IsNullOrEmpty((string)detail["serial"]))
                    {
                        newData["serial"] = "";
                    }
                    else
                    {
                        string serial = detail["serial"] as string;
                        newData["serial"] = serial.Substring(1, serial.Length - 2);
                    }
                    newData["isunittwo"] = detail["isunit2"];
                    newData["unitone"] = detail["unit1"];
                    newData["unittwo"] = detail["unit2"];
                    // unitrate is set here from unitrate1, but a later assignment from the row's
                    // unitrate column overwrites it, so only that later value reaches the result.
                    newData["unitrate"] = detail["unitrate1"];
                    newData["ifserial"] = detail["ifserial"];
                    newData["goodsnumberprice"] = detail["goodscostprice"];
                    newData["inputcostprice"] = detail["inputcostprice"];
                    newData["oldid"] = detail["oldid"];
                    newData["oldbillnumberid"] = detail.GetValue<string>("oldbillnumberid");
                    newData["serialcount"] = detail["serialcount"];
                    newData["validdays"] = detail["validdays"];
                    newData["usefullifeday"] = detail["usefullifeday"];
                    newData["accountqty"] = detail["accountqty"];
                    newData["curmsaleprice"] = detail["curmsaleprice"];
                    newData["mqty"] = detail["mqty"];
                    newData["nsaleprice"] = detail["nsaleprice"];
                    newData["nqty"] = detail["nqty"];
                    newData["curmdiscountprice"] = detail["curmdiscountprice"];
                    newData["curmtaxprice"] = detail["curmtaxprice"];
                    newData["ntaxmoney"] = detail["ntaxmoney"];
                    newData["ntaxtotal"] = detail["ntaxtotal"];
                    newData["taxmoney"] = detail["taxmoney"];
                    newData["munit"] = detail["munit"];
                    newData["nunit"] = detail["nunit"];
                    newData["unit"] = detail["unit"];
                    newData["munitid"] = detail["munitid"];
                    newData["nunitid"] = detail["nunitid"];
                    newData["unitid"] = detail["unitid"];
                    newData["nsaletotal"] = detail["nsaletotal"];
                    newData["ntotal"] = detail["ntotal"];
                    newData["munitrate"] = detail["munitrate"];

                    newData["cargoid"] = detail["cargoid"];
                    // cargousercode is copied explicitly only for query type "15". For other types
                    // newData keeps whatever CopyTo placed under that key.
                    if (chrQueryType == "15")
                    {
                        newData["cargousercode"] = detail["cargousercode"];
                    }
                    newData["cargofullname"] = detail["cargofullname"];
                    newData["customitemid"] = detail["customitemid"];
                    newData["customitemfrom"] = detail["customitemfrom"];
                    newData["customitemname"] = detail["customitemname"];
                    newData["customitemrefid"] = detail["customitemrefid"];
                    newData["itemid"] = detail["itemid"];
                    newData["itemname"] = detail["itemname"];
                    newData["iscombined"] = detail["iscombined"];
                    newData["unitrate"] = detail["unitrate"];
                    newData["unitstype"] = detail["unitstype"];
                    newData["ndiscountprice"] = detail["ndiscountprice"];
                    newData["ntaxprice"] = detail["ntaxprice"];
                    newData["msaleprice"] = detail["msaleprice"];
                    newData["mdiscountprice"] = detail["mdiscountprice"];
                    newData["mtaxprice"] = detail["mtaxprice"];
                    newData["completeqty"] = detail["completeqty"];
                    newData["ifusegoodsnum"] = detail["ifusegoodsnum"];
                    newData["id"] = detail["id"];
                    newData["ninvoicemoney"] = detail["ninvoicemoney"];
                    newData["invoicemoney"] = detail["invoicemoney"];
                    newData["invoiceqty"] = detail["invoiceqty"];
                    newData["goodsorder"] = detail["goodsorder"];
                    newData["auxrate1"] = detail["auxrate1"];
                    newData["auxrate2"] = detail["auxrate2"];
                    newData["auxrate3"] = detail["auxrate3"];
                    newData["auxfullname1"] = detail["auxfullname1"];
                    newData["auxfullname2"] = detail["auxfullname2"];
                    newData["auxfullname3"] = detail["auxfullname3"];
                    newData["isgift"] = detail.GetValue<string>("isgift");
                    newData["isservice"] = detail.GetValue<string>("isservice");
                    newData["referprice"] = detail.GetValue<string>("referprice");

                    // ChangeAssistantUnit receives the same newData object after the unit,
                    // quantity and price fields above have been filled in.
                    ChangeAssistantUnit(newData);

                    // Every reshaped row is tagged with the number of the bill it was loaded for.
                    newData["continuousprintbillid"] = bill["billnumberid"];
                    // Only the exact value "O" selects the outgoing list. Any other value,
                    // including null, puts the row in the incoming list.
                    if ((string)newData["inorout"] == "O")
                    {
                        detailsOut.Add(newData);
                    }
                    else
                    {
                        detailsIn.Add(newData);
                    }
                }
                // The HashObjectList overload returns the same list object it was given, so the
                // cast holds. That call adds a costprice to each row that has a non-empty qty.
                detailsOut = (HashObjectList)GetCostByRetailBackBill(detailsOut, bill);
                detailsIn = (HashObjectList)GetCostByRetailBackBill(detailsIn, bill);

                // Both keys are assigned even when a list is empty, replacing any lists the bill
                // already held.
                bill["detailsout"] = detailsOut;
                bill["detailsin"] = detailsIn;
            }

            /// <summary>
            /// Uses the fixed query type "11" and edits the returned rows in place, because newData
            /// is the same object as details[i]. As a result, the objects placed in the in and out
            /// lists are the procedure's own rows, and no cost lookup is made.
            /// </summary>
            public static void LoadPacketBillDetails(DbHelper dbHelper, IHashObject bill, string dbTable)
            {
                dbHelper.AddParameter("@chvOperatorId", UserInfo.UserID);
                dbHelper.AddParameter("@chvBillNumberID", bill["billnumberid"]);
                dbHelper.AddParameter("@chvTableName", dbTable);
                dbHelper.AddParameter("@chrQueryType", "11");
                IHashObjectList details = dbHelper.ProcedureSelect("Web_StatDraftQuery");
                var detailsIn = new HashObjectList();
                var detailsOut = new HashObjectList();
                for (int i = 0, count = details.Count; i < count; i++)
                {
                    IHashObject newData = details[i];

                    // A row with no nunitid value reads as "", which takes the same branch as "0".
                    var deatilUnitS = details[i].GetValue("nunitid", "");
                    decimal deatilUnitRateI32 = decimal.Zero;
                    decimal newDatamqtyI32 = decimal.Zero;
                    // If TryParse fails, its out value is zero. A zero rate then skips the
                    // division below.
                    decimal.TryParse(details[i].GetValue<string>("unitrate"), out deatilUnitRateI32);
                    decimal.TryParse(details[i].GetValue<string>("qty"), out newDatamqtyI32);
                    // A row without a secondary unit has its nqty and unitrate cleared to null.
                    if (deatilUnitS == "0" || deatilUnitS == "")
                    {
                        newData["nqty"] = null;
                        newData["unitrate"] = null;
                    }
                    else if (deatilUnitRateI32 != 0 && !newData.ContainsKey("nqty")) //详细单据报表的详细明细没有值导致控制台报错
                    {
                        // Secondary quantity is qty divided by unitrate, formatted to four
                        // decimals. For example, qty 10 and unitrate 4 give "2.5000". An nqty the
                        // row already has is left as it is.
                        newData["nqty"] = (newDatamqtyI32 / deatilUnitRateI32).ToString("0.0000");
                    }
                    if (string.IsNullOrEmpty((string)newData["serial"]))
                    {
                        newData["serial"] = "";
                    }
                    else
                    {
                        string serial = newData["serial"] as string;
                        newData["serial"] = serial.Substring(1, serial.Length - 2);
                    }
                    // nsaleprice is overwritten with the row's price.
                    newData["nsaleprice"] = newData["price"];
                    ChangeAssistantUnit(newData);

                    if ((string)newData["inorout"] == "O")
                    {
                        // details[i] is the same object as newData, so the edits above are what
                        // get stored.
                        detailsOut.Add(details[i]);
                    }
                    else
                    {
                        detailsIn.Add(details[i]);
                    }
                }

                bill["detailsout"] = detailsOut;
                bill["detailsin"] = detailsIn;
            }

            /// <summary>
            /// Prices each row in place and returns the same list. Rows without a qty key, or with
            /// an empty qty, are skipped unchanged. When the procedure returns a row, price and
            /// total are set. When it returns no rows, both are set to null. A single DbHelper
            /// serves the whole loop and is disposed when the method returns.
            /// </summary>
            public static IHashObjectList GetCost(HashObjectList details)
            {
                using (DbHelper dbHelper = AppUtils.CreateDbHelper())
                {
                    decimal qty = decimal.Zero;
                    // 合并进销存参数（0分开-独立核算、1物料批次-智能核算、2合并进销存-合并核算）
                    string intCosting = SysData.Costing.ToString();

                    for (int i = 0, count = details.Count; i < count; i++)//计算商品的成本,存入每种商品的成本对象集合中
                    {
                        var detail = details[i];
                        if (detail.ContainsKey("qty") && (!string.IsNullOrEmpty(detail.GetValue<string>("qty"))))
                        {
                            //获取每种商品的数量
                            qty = Convert.ToDecimal(detail["qty"]);

                            //以下赋值操作都是为调用存储过程Web_CalculateCostPrice准备参数
                            dbHelper.AddParameter("chvPtypeId", detail["typeid"]);

                            dbHelper.AddParameter("chvKtypeId", detail["ktypeid"]);

                            dbHelper.AddParameter("decQty", qty);

                            dbHelper.AddParameter("intCosting", intCosting);

                            // The procedure receives typeid, ktypeid, the decimal quantity and the
                            // costing mode as a string.
                            IHashObjectList prices = dbHelper.ProcedureSelect("Web_CalculateCostPrice");
                            if (prices.Count != 0)
                            {
                                // 根据返回值得到价格和分摊之后，到 details 中
                                //[i]这个是“每种商品”：计算出了每种商品的成本价，单价和总计
                                // A DBNull cost is priced at zero, as in the overloads below.
                                if (Convert.IsDBNull(prices[0]["costprice"]))
                                    details[i]["price"] = 0;
                                else
                                    details[i]["price"] = AppUtils.Round(Convert.ToDecimal(prices[0]["costprice"]), DigitConfig.GetRountDigit(DigitType.Price));

                                // total is computed from the already rounded price, so it matches
                                // what is displayed. For example, a price of 2.5 and qty 4 give
                                // 10, rounded to the configured total digits. A DBNull cost yields
                                // a price of 0 and therefore a total of 0.
                                details[i]["total"] = AppUtils.Round(Convert.ToDecimal(details[i]["price"]) * Convert.ToDecimal(details[i]["qty"]), DigitConfig.GetRountDigit(DigitType.Total));
                            }
                            else
                            {
                                details[i]["price"] = null;
                                details[i]["total"] = null;
                            }
                        }
                    }

                    return details;
                }
            }

            /// <summary>
            /// 由零售单据退货单据获取其成本价
            /// </summary>
            /// <param name="details"></param>
            /// <param name="bill">被退货的零售单据的信息</param>
            /// <returns></returns>
            public static IHashObjectList GetCostByRetailBackBill(HashObjectList details, IHashObject bill)
            {
                // Unlike GetCost, this overload also passes the bill's number and type, writes
                // only costprice, and leaves a row untouched when the procedure returns nothing.
                // Rows with a missing or empty qty are skipped. The list is changed in place and
                // returned as the same object.
                using (DbHelper dbHelper = AppUtils.CreateDbHelper())
                {
                    decimal qty = decimal.Zero;
                    //合并进销存参数（0分开-独立核算、1物料批次-智能核算、2合并进销存-合并核算）
                    string intCosting = SysData.Costing.ToString();

                    for (int i = 0, count = details.Count; i < count; i++)
                    {
                        var detail = details[i];
                        if (detail.ContainsKey("qty") && (!string.IsNullOrEmpty(detail.GetValue<string>("qty"))))
                        {
                            //获取每种商品的数量
                            qty = Convert.ToDecimal(detail["qty"]);

                            //以下赋值操作都是为调用存储过程Web_CalculateCostPrice准备参数
                            dbHelper.AddParameter("chvPtypeId", detail.GetValue<string>("typeid"));

                            dbHelper.AddParameter("chvKtypeId", detail.GetValue<string>("ktypeid"));

                            dbHelper.AddParameter("decQty", qty);

                            dbHelper.AddParameter("intCosting", intCosting);

                            // billnumberid and billtype come from the bill argument, so every row
                            // in one call is priced against the same bill.
                            dbHelper.AddParameter("billnumberid", bill.GetValue<string>("billnumberid"));

                            dbHelper.AddParameter("billtype", bill.GetValue<string>("billtype"));



                            IHashObjectList prices = dbHelper.ProcedureSelect("Web_CalculateCostPrice");

                            if (prices.Count != 0)
                            {
                                // 根据返回值得到成本价，写回 details 中
                                if (Convert.IsDBNull(prices[0]["costprice"]))
                                    details[i]["costprice"] = 0;
                                else
                                    details[i]["costprice"] = AppUtils.Round(Convert.ToDecimal(prices[0]["costprice"]), DigitConfig.GetRountDigit(DigitType.Price));

                            }
                        }
                    }
                    return details;
                }
            }

            /// <summary>
            /// 由零售单据退货单据获取其成本价
            /// </summary>
            /// <param name="details"></param>
            /// <param name="bill">被退货的零售单据的信息</param>
            /// <returns></returns>
            public static IList<Detail> GetCostByRetailBackBill(IList<Detail> details, Bill bill)
            {
                // The typed overload has no qty guard: every detail is priced, and
                // Convert.ToDecimal runs on each detail's qty. A DBNull cost sets costprice to 0.
                // An empty result leaves costprice as it was.
                using (DbHelper dbHelper = AppUtils.CreateDbHelper())
                {
                    decimal qty = decimal.Zero;
                    string intCosting = SysData.Costing.ToString();

                    for (int i = 0, count = details.Count; i < count; i++)
                    {
                        var detail = details[i];

                        qty = Convert.ToDecimal(detail.qty);

                        dbHelper.AddParameter("chvPtypeId", detail.typeid);

                        dbHelper.AddParameter("chvKtypeId", detail.ktypeid);

                        dbHelper.AddParameter("decQty", qty);

                        dbHelper.AddParameter("intCosting", intCosting);

                        // billnumberid is fixed at -1 here and is not taken from the bill. Only
                        // billtype comes from the bill argument.
                        dbHelper.AddParameter("billnumberid", -1);

                        dbHelper.AddParameter("billtype", bill.billtype);

                        IHashObjectList prices = dbHelper.ProcedureSelect("Web_CalculateCostPrice");

                        if (prices.Count != 0)
                        {
                            // 根据返回值得到成本价，写回 details 中
                            if (Convert.IsDBNull(prices[0]["costprice"]))
                            {
                                detail.costprice = 0;
                            }
                            else
                                detail.costprice = AppUtils.Round(Convert.ToDecimal(prices[0]["costprice"]), DigitConfig.GetRountDigit(DigitType.Price));

                        }
                    }
                }
                // Returns the same list instance, whose Detail objects have had costprice set
                // directly.
                return details;
            }

            /// <summary>
            /// 由零售单据退货单据获取成本价
            /// </summary>
            /// <param name="data">单据明细</param>
            /// <param name="bill">所退货的零售单据信息</param>
            /// <returns></returns>
            public static IHashObject GetCostByRetailBackBill(HashObject data, IHashObject bill)
            {
                // Single-row form: returns data unchanged when qty is missing or empty, or when
                // the procedure returns null or no rows. Otherwise it sets costprice on data
                // itself and returns it.
                using (DbHelper dbHelper = AppUtils.CreateDbHelper())
                {
                    decimal qty = decimal.Zero;
                    string intCosting = SysData.Costing.ToString();
                    // newData refers to the same object as data, so writing through either name
                    // changes the caller's object.
                    var newData = data;
                    if (!newData.ContainsKey("qty") || string.IsNullOrEmpty(newData.GetValue<string>("qty")))
                        return data;
                    qty = Convert.ToDecimal(newData["qty"]);
                    dbHelper.AddParameter("chvPtypeId", newData["typeid"]);

                    dbHelper.AddParameter("chvKtypeId", newData.GetValue<string>("ktypeid"));

                    dbHelper.AddParameter("decQty", qty);

                    dbHelper.AddParameter("intCosting", intCosting);

                    // bill["billnumberid"] and bill["billtype"] are passed as raw values, where
                    // the list overload passes them as strings.
                    dbHelper.AddParameter("billnumberid", bill["billnumberid"]);

                    dbHelper.AddParameter("billtype", bill["billtype"]);

                    IHashObjectList prices = dbHelper.ProcedureSelect("Web_CalculateCostPrice");

                    if (prices == null || prices.Count == 0)
                        return data;
                    if (Convert.IsDBNull(prices[0]["costprice"]))
                    {
                        data["costprice"] = 0;
                    }
                    else
                    {
                        // Rounds to a fixed four decimals rather than the configured price digits
                        // used by the other overloads.
                        data["costprice"] = AppUtils.Round(Convert.ToDecimal(prices[0]["costprice"]), 4);
                    }
                }
                return data;
            }

        }
    }
}
