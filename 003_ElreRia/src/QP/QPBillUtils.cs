/*
 * Builds and loads the key/value bill objects used by repair, reception, rescue, settlement,
 * insurance, three-packets, picking and invoice screens, and supplies lookup lists for their
 * choice fields. The new-bill methods start from ElreRia.Vch.BillUtils.NewGoodsBill and overlay
 * defaults. The index loaders return null unless their query yields exactly one row. The detail
 * loaders read billnumberid (and sometimes billtype) from a bill the caller already holds, run a
 * stored procedure or SQL query, flag each row with nocostlimit, sometimes sum uninsured amounts,
 * and store the rows back on that bill under keys such as detailsri, details and detailsout. The
 * lookup helpers open their own DbHelper and return either rows or a comma-joined "id=name"
 * string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galbenia.Web.Script;
using System.Data;
using System.Data.SqlClient;
namespace ElreRia.QP
{
    /// <summary>
    /// Methods that take a DbHelper use the caller's connection and add their parameters to it just
    /// before querying; the lookup methods that take none create one with AppUtils.CreateDbHelper
    /// and dispose it in a using block.
    /// </summary>
    [NeedLogin]
    public static class QPBillUtils
    {
        #region 新单据

        /// <summary>
        /// 预约登记单
        /// </summary>
        /// <param name="dbHelper"></param>
        /// <param name="billType"></param>
        public static IHashObject Qp_ReceptionRegBill(DbHelper dbHelper, int billType)
        {
            // Starts from the shared goods-bill template, then adds the reception-specific fields
            // below.
            IHashObject bill = ElreRia.Vch.BillUtils.NewGoodsBill(dbHelper, billType);

            // The three dates have different shapes. bespokedate is today's short date as
            // culture-dependent text, receptiondate is the full current DateTime, and completedate
            // is the short date text with " 00:00:00" appended, so it reads as today at midnight.
            bill["bespokedate"] = DateTime.Now.ToShortDateString();
            bill["receptiondate"] = DateTime.Now;
            bill["completedate"] = DateTime.Now.ToShortDateString() + " 00:00:00";
            bill["arapTotal"] = 0;
            bill["repairtype"] = 0;
            // Qp_ReceptionBill_Pic and Qp_ReceptionBill_Accessory overwrite imgpoint and
            // selectedall only when a stored row exists, so on a bill built here these defaults
            // remain when there is none.
            bill["imgpoint"] = null;
            bill["selectedall"] = false;
            return bill;
        }

        /// <summary>
        /// 救援登记单
        /// </summary>
        /// <param name="dbHelper"></param>
        /// <param name="billType"></param>
        /// <returns></returns>
        public static IHashObject Qp_SuccorBill(DbHelper dbHelper, int billType)
        {
            IHashObject bill = ElreRia.Vch.BillUtils.NewGoodsBill(dbHelper, billType);
            // The bill date comes from AppUtils.GetCruDate, and the logged-in user name is stamped
            // as both maker and checke.
            bill["billdate"] = AppUtils.GetCruDate();
            bill["makebill"] = UserInfo.UserName;
            bill["checke"] = UserInfo.UserName;


            #region hideproperty

            bill["billtype"] = billType;
            // GetImgList tests for this -1 and, when it sees it, looks up attachments by billguid
            // instead of by bill number.
            bill["billnumberid"] = -1;
            // DateTime.Today is today at midnight, so all three rescue dates start at the same
            // instant.
            bill["startdate"] = DateTime.Today;
            bill["reachdate"] = DateTime.Today;
            bill["returndate"] = DateTime.Today;


            // Presets the a-account to a fixed id together with its matching display name, and
            // clears bfullname.
            bill["atypeid"] = "0000100003";
            bill["afullname"] = "现    金";
            bill["bfullname"] = null;

            #endregion

            return bill;
        }



        public static IHashObjectList QP_GetInPriceTypeList()
        {
            IHashObjectList list = null;
            // Sorting IfDefault in descending order lists the rows with the highest IfDefault
            // first, and each id comes back under the key standarsid.
            string sql = "SELECT id AS standarsid,fullname,manhourrate FROM QP_ChargingStandards ORDER BY IfDefault DESC";
            // The list is filled inside the using block and returned after the helper has been
            // disposed.
            using (DbHelper dbHelper = AppUtils.CreateDbHelper())
            {
                list = dbHelper.Select(sql);
            }
            return list;
        }


        public static IHashObjectList QP_GetSuccorTypeList()
        {
            string sql = "SELECT SuccorId ,FullName FROM QP_SuccorType ORDER BY SuccorId";
            using (DbHelper dbHelper = AppUtils.CreateDbHelper())
            {
                // Returning from inside the using block still disposes the DbHelper before the
                // caller gets the rows.
                return dbHelper.Select(sql);
            }
        }

        public static string QP_GetBUSTypeList()
        {
            string rows = "";

            // The leading row gives an empty id and name as a blank choice. ORDER BY sorts the
            // whole union, and an empty string sorts before any non-empty name, so the blank entry
            // comes first. UNION ALL keeps duplicate names. For example, sorts A and B produce
            // "=,A=A,B=B".
            string sql
                = "select '' as id ,'' as fullname union all SELECT fullname as id ,fullname FROM QP_OperationSort ORDER BY fullname";

            using (DbHelper dbHelper = AppUtils.CreateDbHelper())
            {
                DataTable dt = dbHelper.ExecuteSQL(sql);
                rows = DataTableToListString(dt);
            }

            return rows;
        }

        public static string QP_GetRepairTypeList()
        {
            string rows = "";

            // Unlike QP_GetBUSTypeList, this query uses UNION, which also removes duplicate
            // repair-mode names and would merge a mode with an empty name into the blank row.
            string sql
                = "select '' as id ,'' as fullname union  SELECT fullname as id , fullname as fullname FROM QP_RepairMode ORDER BY fullname";

            using (DbHelper dbHelper = AppUtils.CreateDbHelper())
            {
                DataTable dt = dbHelper.ExecuteSQL(sql);
                rows = DataTableToListString(dt);
            }

            return rows;
        }


        /// <summary>
        /// Joins the rows in order as "id=fullname" pairs separated by commas; the table must have
        /// columns named id and fullname. An empty table gives "". For example, rows (1,X) and
        /// (2,Y) give "1=X,2=Y".
        /// </summary>
        private static string DataTableToListString(DataTable dt)
        {
            string rows = "";
            foreach (DataRow row in dt.Rows)
            {
                // The first pair is written without a separator, and every later pair is appended
                // after a comma.
                if (rows != "")
                {
                    rows = rows + "," + row["id"].ToString() + "=" + row["fullname"].ToString();
                }
                else
                {
                    rows = row["id"].ToString() + "=" + row["fullname"].ToString();
                }
            }
            return rows;
        }


        public static string QP_GetRepairProcess()
        {
            // A fixed list of codes 0 to 4 with their labels, in the same "code=label" comma
            // format that DataTableToListString produces.
            return "0=空,1=未派工,2=正在修理,3=修理完毕,4=停工";
        }




        /// <summary>
        /// Loads the repair-item lines for a bill that must carry billnumberid and billtype. It
        /// sums manhourexpense over the uninsured rows into manhourtotal and stores the rows under
        /// detailsri.
        /// </summary>
        public static void QP_ReceptionRegRIDetail(DbHelper dbHelper, IHashObject bill)
        {
            dbHelper.AddParameter("BillNumberId", bill["billnumberid"]);

            // billtype is read as text because both this method and ReceptionRegRIWithProceName
            // compare it with "177".
            string billType = bill.GetValue<string>("billtype");

            IHashObjectList detailsRI = dbHelper.ProcedureSelect(ReceptionRegRIWithProceName(billType));

            decimal manhourtotal;
            manhourtotal = 0;
            for (int i = 0; i < detailsRI.Count; i++)
            {
                // For billtype 177 the rows come from QP_GP_SelectIntBillRIDetail. Each row's
                // billnumberid is reset to -1 and its insurance to 0, so every row then counts in
                // the total on the next lines.
                if (billType == "177")
                {
                    detailsRI[i]["billnumberid"] = -1;
                    detailsRI[i]["insurance"] = 0;
                }
                // nocostlimit is the inverse of Limit.LIMIT_CHECKCOSTPRICE, so every row gets the
                // same value.
                detailsRI[i]["nocostlimit"] = !Limit.LIMIT_CHECKCOSTPRICE;
                // Only rows whose insurance is 0 add to the total. Example: rows (100, insurance
                // 0) and (50, insurance 1) give 100; with billtype 177 both rows are reset to 0
                // first, so the total is 150.
                if (detailsRI[i].GetValue<decimal>("insurance") == 0) manhourtotal += detailsRI[i].GetValue<decimal>("manhourexpense");
            }
            bill["manhourtotal"] = manhourtotal;
            bill["detailsri"] = detailsRI;
        }


        /// <summary>
        /// 查询修理项目 用于结算返修
        /// </summary>
        /// <param name="dbHelper"></param>
        /// <param name="bill"></param>
        public static void QP_GetRepairBalanceBill_SelfRepairItems(DbHelper dbHelper, IHashObject bill)
        {
            dbHelper.AddParameter("BillNumberId", bill["billnumberid"]);

            string billType = bill.GetValue<string>("billtype");

            // This follows the same summing as QP_ReceptionRegRIDetail but always calls
            // Qp_Gp_RepairBalanceBill_SelfRepairItems and never resets insurance, so insured rows
            // stay out of manhourtotal.
            IHashObjectList detailsRI = dbHelper.ProcedureSelect("Qp_Gp_RepairBalanceBill_SelfRepairItems");

            decimal manhourtotal;
            manhourtotal = 0;
            for (int i = 0; i < detailsRI.Count; i++)
            {
                detailsRI[i]["nocostlimit"] = !Limit.LIMIT_CHECKCOSTPRICE;
                if (detailsRI[i].GetValue<decimal>("insurance") == 0) manhourtotal += detailsRI[i].GetValue<decimal>("manhourexpense");
            }
            bill["manhourtotal"] = manhourtotal;
            bill["detailsri"] = detailsRI;
        }

        #region GetDetail


        /// <summary>
        /// Only the exact text "177" selects QP_GP_SelectIntBillRIDetail; any other value, null
        /// included, selects QP_GP_ReceptionRegRIDetail.
        /// </summary>
        private static string ReceptionRegRIWithProceName(string billtype)
        {
            if (billtype == "177")
                return "QP_GP_SelectIntBillRIDetail";
            else
                return "QP_GP_ReceptionRegRIDetail";
        }



        /// <summary>
        /// Loads the part lines for a bill carrying billnumberid and billtype. It sums total over
        /// the uninsured rows into ptypemoneytotal and stores the rows under details.
        /// </summary>
        public static void QP_RecpetionRegBillPTypeDetail(DbHelper dbHelper, IHashObject bill)
        {
            dbHelper.AddParameter("BillNumberId", bill["billnumberid"]);

            string billType = bill.GetValue<string>("billtype");

            IHashObjectList details = dbHelper.ProcedureSelect(RecpetionRegBillPTypeWithProceName(billType));

            decimal ptypemoneytotal;
            ptypemoneytotal = 0;
            for (int i = 0; i < details.Count; i++)
            {
                if (billType == "177")
                {
                    details[i]["billnumberid"] = -1;
                    details[i]["insurance"] = 0;
                }

                // The reset for 177 must come before this test. Otherwise rows that arrive with a
                // nonzero insurance would be left out of ptypemoneytotal even though they end up
                // with insurance 0.
                if (details[i].GetValue<decimal>("insurance") == 0) ptypemoneytotal += details[i].GetValue<decimal>("total");

                details[i]["nocostlimit"] = !Limit.LIMIT_CHECKCOSTPRICE;
            }
            bill["ptypemoneytotal"] = ptypemoneytotal;
            bill["details"] = details;
        }

        /// <summary>
        /// Uses the same billtype rule as ReceptionRegRIWithProceName, this time choosing between
        /// the two part-detail procedures.
        /// </summary>
        private static string RecpetionRegBillPTypeWithProceName(string billtype)
        {
            if (billtype == "177")
                return "QP_GP_SelectIntBillPTypeDetail";
            else
                return "Qp_Gp_ReceptionRegPtypeDetail";
        }

        #endregion

        #endregion

        #region 随车资料

        /// <summary>
        /// Reads one vehicle-info row by typeid, adding the vehicle type name as autotypename.
        /// Returns null when there is no match and otherwise the first row, with its four date
        /// fields reduced to a date or to empty text.
        /// </summary>
        public static IHashObject GetAutoPrintInfo(DbHelper dbHelper, string typeId)
        {
            // The left join keeps the vehicle row even without a matching QP_RepairAutoType row;
            // autotypename is then null.
            string sql = @"select a.*,b.fullname as autotypename from QP_RepairAutoInfo a left join QP_RepairAutoType b on a.RepairAutoTypeID=b.typeid where a.typeid=@typeid";
            dbHelper.AddParameter("@typeid", typeId);
            IHashObjectList _list = dbHelper.Select(sql);

            if (_list.Count == 0)
                return null;
            else
            {
                IHashObject _info = _list[0];
                // Each date keeps only its first ten characters, and 1900-01-01 becomes "". Every
                // one of these values must be at least ten characters long, because Substring
                // throws on shorter text.
                _info["recorddate"] = _info.GetValue<string>("recorddate").Substring(0, 10) == "1900-01-01" ? "" : _info.GetValue<string>("recorddate").Substring(0, 10);
                _info["firstmaintaindate"] = _info.GetValue<string>("firstmaintaindate").Substring(0, 10) == "1900-01-01" ? "" : _info.GetValue<string>("firstmaintaindate").Substring(0, 10);
                _info["leavefactorydate"] = _info.GetValue<string>("leavefactorydate").Substring(0, 10) == "1900-01-01" ? "" : _info.GetValue<string>("leavefactorydate").Substring(0, 10);
                _info["forcemaintaindate"] = _info.GetValue<string>("forcemaintaindate").Substring(0, 10) == "1900-01-01" ? "" : _info.GetValue<string>("forcemaintaindate").Substring(0, 10);
                return _info;
            }
        }

        #endregion

        #region 入厂登记 及相关表
        /// <summary>
        /// 入厂登记单——随车物品
        /// </summary>
        /// <param name="dbHelper"></param>
        /// <param name="bill"></param>
        public static void Qp_ReceptionBill_Accessory(DbHelper dbHelper, IHashObject bill)
        {
            // Stored accessories are a single comma-separated items string per bill; TOP 1 reads
            // only one row even if several exist.
            dbHelper.AddParameter("@BillNumberId", bill["billnumberid"]);

            IHashObjectList _list = dbHelper.Select("SELECT TOP 1 items,otheraccessory FROM Qp_ReceptionBill_Accessory WHERE BillNumberId=@BillNumberId");
            // A null result is treated like an empty one, and an empty result leaves the bill's
            // items, otheraccessory and selectedall untouched.
            if (_list == null)
            {
                _list = new HashObjectList();
            }
            IHashObjectList details = _list;

            if (details.Count > 0)
            {
                // For example, "A,B,C" becomes a three-element array; an empty stored string
                // becomes one empty element, not zero elements.
                bill["items"] = details[0]["items"].ToString().Split(',');
                bill["otheraccessory"] = details[0]["otheraccessory"];
                // selectedall is true only when exactly 27 entries were stored; 26 or 28 entries
                // give false.
                bill["selectedall"] = (bill["items"] as string[]).Length == 27;
            }
        }


        /// <summary>
        /// 入厂登记单——车辆图纸
        /// </summary>
        /// <param name="dbHelper"></param>
        /// <param name="bill"></param>
        public static void Qp_ReceptionBill_Pic(DbHelper dbHelper, IHashObject bill)
        {
            dbHelper.AddParameter("@BillNumberId", bill["billnumberid"]);

            // The stored imgpoint value is copied as it is; when no row exists the bill keeps its
            // current imgpoint.
            IHashObjectList _list = dbHelper.Select("SELECT TOP 1 imgpoint FROM Qp_ReceptionBill_Pic WHERE BillNumberId=@BillNumberId");
            if (_list == null)
            {
                _list = new HashObjectList();
            }
            IHashObjectList details = _list;

            if (details.Count > 0)
            {
                bill["imgpoint"] = details[0]["imgpoint"];
            }

        }


        /// <summary>
        /// 入厂登记单——保险信息
        /// </summary>
        /// <param name="dbHelper"></param>
        /// <param name="bill"></param>
        public static void Qp_ReceptionBill_Insurance(DbHelper dbHelper, IHashObject bill)
        {
            dbHelper.AddParameter("@BillNumberId", bill["billnumberid"]);

            // The insurer columns are aliased btypeid1 and bfullname1, so when the row is copied
            // into the bill they land under keys separate from btypeid and bfullname.
            string sql = @"SELECT TOP 1 btypeid as btypeid1,b.fullname as bfullname1,accidentdate,accidentaddr,accidentreason 
                            FROM    Qp_ReceptionBill_Insurance i 
                                    LEFT JOIN btype  b ON i.btypeid=b.typeid
                            WHERE BillNumberId=@BillNumberId";

            IHashObjectList _list = dbHelper.Select(sql);
            if (_list == null)
            {
                _list = new HashObjectList();
            }
            IHashObjectList details = _list;

            if (details.Count > 0)
            {
                // accidentdate is passed through AppUtils.MaxDateTimeToEmpty with an empty
                // fallback before the row is merged.
                details[0]["accidentdate"] = AppUtils.MaxDateTimeToEmpty(details[0].GetValue<string>("accidentdate"), "");

                // Every selected column of the single row is copied into the bill.
                details[0].CopyTo(bill);
            }
        }


        #endregion

        #region 品目与项目
        /// <summary>
        /// 获取车辆大类
        /// </summary>
        /// <returns></returns>
        public static object QP_GetAutoType()
        {
            // Excludes typeid '00000', keeps only rows whose sonnum is 0, sorts by typeid and
            // returns the DataTable typed as object.
            string sql = @"select typeid ,fullname from QP_RepairAutoType where typeid<>'00000' and sonnum=0 order by typeid";
            using (DbHelper dbHelper = AppUtils.CreateDbHelper())
            {
                return dbHelper.ExecuteSQL(sql);
            }

        }

        /// <summary>
        /// 获取修理项目状态
        /// </summary>
        /// <returns></returns>
        public static object QP_GetRepairItemsState()
        {
            // A fixed list of status codes 0 to 4, in the same "code=label" comma format used for
            // the other choice lists.
            return "0=正常,1=保险,2=三包,3=返修,4=赠送";
        }

        #endregion

        #region 救援

        /// <summary>
        /// Loads a rescue bill header through QP_GP_SelectQp_SuccorBillIndex. It returns null when
        /// the procedure yields zero rows or more than one, and otherwise returns a new object
        /// filled from that row and from user settings.
        /// </summary>
        public static IHashObject LoadQp_SuccorBillIndex(DbHelper dbHelper, int billnumberId)
        {
            dbHelper.AddParameter("@BillNumberId", billnumberId);
            IHashObjectList _list = dbHelper.ProcedureSelect("QP_GP_SelectQp_SuccorBillIndex");
            if (_list.Count != 1)
                return null;

            IHashObject iho = _list[0];
            // Only the keys set below reach the caller, and some are renamed on the way: checkman
            // becomes checke, atype becomes afullname, and preferencemoney becomes preference.
            HashObject retValue = new HashObject();
            retValue["redword"] = iho["redword"];
            retValue["draft"] = iho["draft"];
            retValue["ifcheck"] = iho["ifcheck"];
            retValue["billtype"] = iho["billtype"];

            retValue["defaultqty"] = null;
            // defaultqty is decimal 1 when UserConfig.SaleBillNum is set and null otherwise.
            if (UserConfig.SaleBillNum) { retValue["defaultqty"] = 1M; };

            retValue["billnumberid"] = iho["billnumberid"];
            retValue["checkindex"] = -1;
            retValue["gridtype"] = UserConfig.Gridtype;
            retValue["pricetrack"] = UserConfig.PriceTrack;
            // When gridtype is "1" or "3" the discount is 1. When it is "2", or any other value
            // including null (which Convert.ToString turns into ""), the discount is
            // UserConfig.ZekouValue.
            if (System.Convert.ToString(retValue["gridtype"]) == "1") { retValue["discount"] = 1; }
            else if (System.Convert.ToString(retValue["gridtype"]) == "2") { retValue["discount"] = UserConfig.ZekouValue; }
            else if (System.Convert.ToString(retValue["gridtype"]) == "3") { retValue["discount"] = 1; }
            else { retValue["discount"] = UserConfig.ZekouValue; }

            retValue["tax"] = iho["tax"];
            retValue["vipcardno"] = iho["vipcardno"];
            retValue["vipcardkl"] = iho["vipcardkl"];
            retValue["checke"] = iho["checkman"];
            // checke is the stored checkman, whereas checker is derived from the billdetail text
            // by Vch.BillUtils.GetAuditer.
            retValue["checker"] = Vch.BillUtils.GetAuditer((string)iho["billdetail"]);
            retValue["billdate"] = iho["billdate"];
            retValue["billcode"] = iho["billcode"];
            retValue["etypeid"] = iho["etypeid"];
            retValue["efullname"] = iho["efullname"];
            retValue["dtypeid"] = iho["dtypeid"];
            retValue["dfullname"] = iho["dfullname"];
            retValue["btypeid"] = iho["btypeid"];
            retValue["bfullname"] = iho["bfullname"];

            retValue["ktypeid"] = iho.GetValue<string>("ktypeid");
            retValue["ktypeid2"] = iho.GetValue<string>("ktypeid2");
            retValue["kfullname"] = iho.GetValue<string>("kfullname");
            retValue["kfullname2"] = iho.GetValue<string>("kfullname2");
            retValue["alertday"] = iho["alertday"];

            // An alertday of 9999 or 0 becomes null; every other value is kept as read.
            if (System.Convert.ToDecimal(iho["alertday"]) == 9999 || System.Convert.ToDecimal(iho["alertday"]) == 0)
            {
                retValue["alertday"] = null;
            }
            retValue["explain"] = iho["explain"];
            retValue["comment"] = iho["comment"];
            retValue["atypeid"] = iho["atypeid"];
            retValue["afullname"] = iho["atype"];



            // When atypeid is null or empty, both the account id and its name are cleared
            // together.
            if (string.IsNullOrEmpty(System.Convert.ToString(iho["atypeid"])))
            {
                retValue["atypeid"] = null;
                retValue["afullname"] = null;
            }

            retValue["waybillcode"] = iho["waybillcode"];
            retValue["goodsnumber"] = iho["goodsnumber"];
            retValue["packway"] = iho["packway"];

            retValue["tel"] = iho["tel"];
            retValue["totalmoney"] = iho["totalmoney"];
            retValue["totalinmoney"] = iho["totalinmoney"];
            retValue["preference"] = iho["preferencemoney"];

            retValue["ifwx"] = iho["ifwx"];
            retValue["totalqty"] = iho["totalqty"];
            retValue["cwcheck"] = iho["cwcheck"];

            // The GetValue calls that take a second argument supply the fallback used for status,
            // text and money fields.
            retValue["status"] = iho.GetValue<int>("status", 0);
            retValue["rafullname"] = iho.GetValue<string>("rafullname");
            retValue["ratypeid"] = iho.GetValue<string>("ratypeid");


            retValue["operationsort"] = iho.GetValue<string>("operationsort", "");
            retValue["repairmode"] = iho.GetValue<string>("repairmode", "");
            retValue["mileage"] = iho.GetValue<string>("mileage", "");
            retValue["oil"] = iho.GetValue<string>("oil", "");

            retValue["inpricetype"] = 0;

            retValue["manhourtotal"] = iho.GetValue<decimal>("manhourtotal", 0);
            retValue["manhourtax"] = iho.GetValue<decimal>("manhourtax", 0);
            retValue["manhourtaxtotal"] = iho.GetValue<decimal>("manhourtaxtotal", 0);
            // The tax amount is derived, not read: for example, manhourtaxtotal 113 minus
            // manhourtotal 100 gives gstaxmoney 13.
            retValue["gstaxmoney"] = retValue.GetValue<decimal>("manhourtaxtotal") - retValue.GetValue<decimal>("manhourtotal");

            retValue["ptypetotal"] = iho.GetValue<decimal>("ptypetotal", 0);
            retValue["ptypetax"] = iho.GetValue<decimal>("ptypetax", 0);
            retValue["ptypetaxtotal"] = iho.GetValue<decimal>("ptypetaxtotal", 0);
            // Worked the same way for parts: ptypetaxtotal 56.5 minus ptypetotal 50 gives
            // mtaxmoney 6.5.
            retValue["mtaxmoney"] = retValue.GetValue<decimal>("ptypetaxtotal") - retValue.GetValue<decimal>("ptypetotal");

            retValue["epibolytotal"] = iho.GetValue<decimal>("epibolytotal", 0);
            retValue["othertotal"] = iho.GetValue<decimal>("othertotal", 0);
            retValue["epibolyitem"] = iho.GetValue<string>("epibolyitem", "");
            retValue["otheritem"] = iho.GetValue<string>("otheritem", "");
            retValue["inpricetype"] = iho.GetValue<int>("inpricetype", 0);
            retValue["invoicemode"] = iho.GetValue<int>("invoicemode", 0);
            retValue["invoicecode"] = iho.GetValue<string>("invoicecode", "");

            retValue["sendperson"] = iho.GetValue<string>("sendperson", "");

            retValue["completedate"] = iho.GetValue<string>("completedate");
            retValue["bespokedate"] = iho.GetValue<string>("bespokedate");
            retValue["receptiondate"] = iho.GetValue<string>("receptiondate");
            retValue["infactorydate"] = iho.GetValue<string>("infactorydate");
            retValue["receptionid"] = iho.GetValue<string>("receptionid");
            retValue["unitsatrap"] = iho.GetValue<string>("unitsatrap");
            retValue["receptionname"] = iho.GetValue<string>("receptionname");
            retValue["unitsatrapname"] = iho.GetValue<string>("unitsatrapname");
            retValue["errdescription"] = iho.GetValue<string>("errdescription");
            retValue["factcompletedate"] = iho.GetValue<string>("factcompletedate");
            retValue["preferencereason"] = iho.GetValue<string>("preferencereason");
            retValue["repairtype"] = iho.GetValue<string>("repairtype");
            retValue["infactorydate"] = iho.GetValue<string>("infactorydate");
            retValue["intendingkickback"] = iho.GetValue<string>("intendingkickback");
            retValue["settlementkickback"] = iho.GetValue<string>("settlementkickback");
            retValue["epibolycosttotal"] = iho.GetValue<decimal>("epibolycosttotal");


            retValue["linkperson"] = iho.GetValue<string>("linkperson", "");
            retValue["linktel"] = iho.GetValue<string>("linktel", "");
            retValue["servicecardno"] = iho.GetValue<string>("servicecardno", "");
            retValue["succoraddr"] = iho.GetValue<string>("succoraddr", "");
            retValue["succorid"] = iho.GetValue<string>("succorid", "");
            retValue["startdate"] = iho.GetValue<string>("startdate", "");
            retValue["reachdate"] = iho.GetValue<string>("reachdate", "");
            retValue["returndate"] = iho.GetValue<string>("returndate", "");
            retValue["stypeid"] = iho.GetValue<string>("stypeid");
            retValue["sfullname"] = iho.GetValue<string>("sfullname");
            retValue["billstate"] = iho.GetValue<string>("billstate");
            retValue["repairbillid"] = iho.GetValue<string>("repairbillid");

            retValue["quickrepairbillid"] = iho.GetValue<string>("quickrepairbillid");

            return retValue;
        }


        /// <summary>
        /// 加载救援登记单主体表
        /// </summary>
        /// <param name="dbHelper"></param>
        /// <param name="bill"></param>
        public static void QP_SuccorBillDetails_RepairItem(DbHelper dbHelper, IHashObject bill)
        {
            // Loads the rescue bill's repair-item lines, flags each with nocostlimit, and stores
            // them under details_RepairItem only when at least one exists.
            dbHelper.AddParameter("@BillNumberId", bill["billnumberid"]);

            // checkhour and total are aliased to checkmanhour and manhourexpense, and the trailing
            // * also returns every original column. The inner joins drop lines whose repair item
            // or employee has no matching row.
            IHashObjectList _list = dbHelper.Select("select e.typeid as repairmantypeid,e.fullname as efullname,Q.checkhour as checkmanhour,Q.total as manhourexpense,* from Qp_SuccorBill_RepairItems Q inner Join QP_RepairItems R ON Q.RepairItemsTypeID = R.TypeID inner join Employee e on Q.Etypeid = e.typeid WHERE BillNumberId=@BillNumberId");
            if (_list == null)
            {
                _list = new HashObjectList();
            }
            IHashObjectList details = _list;
            if (details.Count > 0)
            {
                for (int i = 0; i < details.Count; i++)
                {
                    details[i]["nocostlimit"] = !Limit.LIMIT_CHECKCOSTPRICE;
                }
                // An empty result leaves details_RepairItem unset, so callers must allow for the
                // key being absent.
                bill["details_RepairItem"] = details;
            }
        }




        /// <summary>
        /// 加载救援登记单主体表
        /// </summary>
        /// <param name="dbHelper"></param>
        /// <param name="bill"></param>
        public static void QP_SuccorBillDetails_PType(DbHelper dbHelper, IHashObject bill)
        {
            dbHelper.AddParameter("@BillNumberId", bill["billnumberid"]);

            //获取 可用数
            string sqlAccountQty = "accountqty=isnull((select sum(qty) from GoodsStocks where ktypeid=Q.ktypeid and ptypeid=Q.ptypeid),0),";

            // The inner joins drop part lines whose part, employee or stock has no matching row.
            // The key is set only when lines remain.
            IHashObjectList _list = dbHelper.Select("select e.typeid as repairmantypeid,s.fullname as kfullname,e.fullname as efullname," + sqlAccountQty + "* from Qp_SuccorBill_PType Q inner Join PType P ON Q.PTypeID = P.typeId INNER JOIN Employee e ON E.TypeId = Q.ETypeId INNER JOIN Stock s ON S.typeid = Q.Ktypeid WHERE BillNumberId=@BillNumberId");
            if (_list == null)
            {
                _list = new HashObjectList();
            }
            IHashObjectList details = _list;
            if (details.Count > 0)
            {
                bill["details_PType"] = details;
            }
        }


        /// <summary>
        /// 加载救援登记单主体表
        /// </summary>
        /// <param name="dbHelper"></param>
        /// <param name="bill"></param>
        public static void QP_SuccorBillDetails_HelpItem(DbHelper dbHelper, IHashObject bill)
        {
            dbHelper.AddParameter("@BillNumberId", bill["billnumberid"]);

            // Loads the rescue charge lines with each charge item's name; total is returned as
            // succorchargetotal, and details_HelpItem is set only when rows exist.
            IHashObjectList _list = dbHelper.Select("SELECT  SS.SuccorChargeId,SS.Total as succorchargetotal,SS.comment,SC.fullname FROM Qp_SuccorBill_SuccorItems SS INNER JOIN Qp_SuccorChargeItems SC ON SS.SuccorChargeId = SC.SuccorChargeId WHERE BillNumberId=@BillNumberId");
            if (_list == null)
            {
                _list = new HashObjectList();
            }
            IHashObjectList details = _list;
            if (details.Count > 0)
            {
                bill["details_HelpItem"] = details;
            }
        }

        #endregion

        #region 维修结算单
        public static void QP_GetRepairBalanceBill_Ptype(DbHelper dbHelper, IHashObject bill)
        {
            // bill must carry a non-null billtype, since ToString is called on it. The method sums
            // discounttotal over the uninsured rows into ptypetotal and stores the rows under
            // detailsout.
            dbHelper.AddParameter("@BillNumberId", bill["billnumberid"]);
            string billType = bill["billtype"].ToString();
            IHashObjectList details = dbHelper.ProcedureSelect("Qp_Web_RepairBalanceBill_Ptype");
            decimal ptypetotal;
            ptypetotal = 0;
            for (int i = 0; i < details.Count; i++)
            {
                if (details[i].GetValue<decimal>("insurance") == 0) ptypetotal += details[i].GetValue<decimal>("discounttotal");
                details[i]["nocostlimit"] = !Limit.LIMIT_CHECKCOSTPRICE;
            }
            bill["ptypetotal"] = ptypetotal;
            bill["detailsout"] = details;
        }

        /// <summary>
        /// 查询配件 用于自修返修结算
        /// </summary>
        /// <param name="dbHelper"></param>
        /// <param name="bill"></param>
        public static void QP_GetRepairBalanceBill_SelfPtype(DbHelper dbHelper, IHashObject bill)
        {
            dbHelper.AddParameter("BillNumberId", bill["billnumberid"]);

            // Unlike QP_GetRepairBalanceBill_Ptype, this computes no total; it only flags the rows
            // before storing them under detailsout.
            IHashObjectList details = dbHelper.ProcedureSelect("Qp_Gp_RepairBalanceBill_SelfPtype");
            for (int i = 0; i < details.Count; i++)
            {
                details[i]["nocostlimit"] = !Limit.LIMIT_CHECKCOSTPRICE;
            }
            bill["detailsout"] = details;
        }
        #endregion

        #region 保险
        public static void QP_InSuranceLoadItemsDetail(DbHelper dbHelper, IHashObject bill)
        {
            // Both the bill number and the bill type are passed to the procedure, so one procedure
            // serves several bill types.
            dbHelper.AddParameter("BillNumberId", bill["billnumberid"]);
            dbHelper.AddParameter("billtype", bill["billtype"]);

            IHashObjectList detailsRI = dbHelper.ProcedureSelect("QP_GP_LoadRepairItems");
            for (int i = 0; i < detailsRI.Count; i++)
            {
                detailsRI[i]["nocostlimit"] = !Limit.LIMIT_CHECKCOSTPRICE;
            }
            bill["detailsri"] = detailsRI;
        }

        public static void QP_InSuranceLoadPtypeDetail(DbHelper dbHelper, IHashObject bill)
        {
            dbHelper.AddParameter("BillNumberId", bill["billnumberid"]);
            dbHelper.AddParameter("billtype", bill["billtype"]);

            // Uses the same parameters as QP_InSuranceLoadItemsDetail, but stores part lines under
            // detailsout instead of detailsri.
            IHashObjectList details = dbHelper.ProcedureSelect("QP_GP_LoadRepairPtype");

            for (int i = 0; i < details.Count; i++)
            {
                details[i]["nocostlimit"] = !Limit.LIMIT_CHECKCOSTPRICE;
            }
            bill["detailsout"] = details;
        }
        #endregion

        #region 三包

        #region 查询配件
        /// <summary>
        /// The isnull-wrapped SUM returns exactly one row even when nothing matches, so useList[0]
        /// exists. The result is true only when the used quantity across all matching rows is above
        /// 0; a missing value falls back to -1 and gives false.
        /// </summary>
        public static bool CheckIfHavePickingBill(DbHelper dbHelper, string billnumberid)
        {
            ///检查是否有领料单
            string sql_use = @"select isnull(sum(qty),0) as qty from Qp_ReceptionBill_FactUsePType where ReceptionBillNumberid=@billnumberid";
            dbHelper.AddParameter("@billnumberid", billnumberid);
            IHashObjectList useList = dbHelper.Select(sql_use);
            if (useList[0].GetValue<decimal>("qty", -1) > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns true when at least one draft bill in billindex is linked to this number through
        /// Billindex_CarRepair.QuickRepairbillId, and false when none is.
        /// </summary>
        public static bool CheckHavePickingBillDraft(DbHelper dbHelper, string billnumberid)
        {
            ///检查领料单是否为草稿
            string sql_draft = @"select draft from billindex where billnumberid in(select billnumberid from Billindex_CarRepair where QuickRepairbillId=@billnumberid) and draft=1";
            dbHelper.AddParameter("@billnumberid", billnumberid);
            IHashObjectList draftList = dbHelper.Select(sql_draft);
            if (draftList.Count <= 0)
            {
                return false;
            }
            return true;
        }
        #endregion

        /// <summary>
        /// 加载保险索赔单
        /// </summary>
        /// <param name="dbHelper"></param>
        /// <param name="billnumberId"></param>
        public static IHashObject QP_LoadInsuranceBill(DbHelper dbHelper, int billnumberId)
        {
            // Returns the procedure's own row, with checker added from billdetail (empty when
            // missing), or null unless exactly one row came back.
            dbHelper.AddParameter("@BillNumberId", billnumberId);
            IHashObjectList _list = dbHelper.ProcedureSelect("QP_Web_LoadInsuranceBill");
            if (_list.Count != 1)
                return null;

            IHashObject iho = _list[0];
            iho["checker"] = Vch.BillUtils.GetAuditer(iho.GetValue<string>("billdetail", ""));
            return iho;
        }

        /// <summary>
        /// 加载三包索赔单
        /// </summary>
        /// <param name="dbHelper"></param>
        /// <param name="billnumberId"></param>
        public static IHashObject QP_LoadThreePackestBill(DbHelper dbHelper, int billnumberId)
        {
            // Works the same way as QP_LoadInsuranceBill, but calls the three-packets procedure.
            dbHelper.AddParameter("@BillNumberId", billnumberId);
            IHashObjectList _list = dbHelper.ProcedureSelect("QP_Web_LoadThreePacketsBill");
            if (_list.Count != 1)
                return null;

            IHashObject iho = _list[0];
            iho["checker"] = Vch.BillUtils.GetAuditer(iho.GetValue<string>("billdetail", ""));
            return iho;
        }

        /// <summary>
        /// 加载保险索赔单修理项目表
        /// </summary>
        /// <param name="dbHelper"></param>
        /// <param name="bill"></param>
        public static void LoadQP_InsuranceBillRiDetail(DbHelper dbHelper, IHashObject bill)
        {
            dbHelper.AddParameter("@BillNumberId", bill["billnumberid"]);
            // These rows are stored unchanged, with no nocostlimit flag and no total, unlike the
            // reception loaders.
            IHashObjectList detailsRI = dbHelper.ProcedureSelect("QP_Web_LoadInsuranceRiDetail");
            bill["detailsri"] = detailsRI;
        }
        /// <summary>
        /// 加载保险索赔单配件表
        /// </summary>
        /// <param name="dbHelper"></param>
        /// <param name="bill"></param>
        public static void LoadQP_InsuranceBillPtypeDetail(DbHelper dbHelper, IHashObject bill)
        {
            dbHelper.AddParameter("@BillNumberId", bill["billnumberid"]);
            IHashObjectList details = dbHelper.ProcedureSelect("QP_Web_LoadInsurancePtypeDetail");

            bill["detailsout"] = details;
        }

        /// <summary>
        /// web_加载三包索赔单修理项目表
        /// </summary>
        /// <param name="dbHelper"></param>
        /// <param name="bill"></param>
        public static void LoadQP_ThreePacketsBillRiDetail(DbHelper dbHelper, IHashObject bill)
        {
            dbHelper.AddParameter("@BillNumberId", bill["billnumberid"]);
            // The rows go under detailsri unchanged, the same way the insurance variant stores
            // them.
            IHashObjectList detailsRI = dbHelper.ProcedureSelect("QP_Web_LoadThreePacketsRiDetail");
            bill["detailsri"] = detailsRI;
        }

        /// <summary>
        /// 加载三包索赔单配件表
        /// </summary>
        /// <param name="dbHelper"></param>
        /// <param name="bill"></param>
        public static void LoadQP_ThreePacketsBillPtypeDetail(DbHelper dbHelper, IHashObject bill)
        {
            dbHelper.AddParameter("@BillNumberId", bill["billnumberid"]);
            // The part rows go under detailsout unchanged.
            IHashObjectList details = dbHelper.ProcedureSelect("QP_Web_LoadThreePacketsPtypeDetail");

            bill["detailsout"] = details;
        }
        #endregion


        #region 领料单

        /// <summary>
        /// 加载领料单主表
        /// </summary>
        /// <param name="dbHelper"></param>
        /// <param name="billnumberId"></param>
        /// <returns></returns>
        public static IHashObject LoadToolBillIndex(DbHelper dbHelper, int billnumberId)
        {
            // Loads a picking bill header through Web_ToolBillQuery. It returns null unless
            // exactly one row came back, and otherwise builds a new object in which etype, dtype
            // and stype become efullname, dfullname and sfullname.
            dbHelper.AddParameter("@BillNumberID", billnumberId);
            IHashObjectList _list = dbHelper.ProcedureSelect("Web_ToolBillQuery");
            if (_list.Count != 1)
                return null;

            IHashObject iho = _list[0];
            HashObject retValue = new HashObject();



            retValue["billtype"] = iho["billtype"];
            retValue["billnumberid"] = iho["billnumberid"];
            retValue["checkindex"] = -1;

            retValue["checke"] = iho["checkman"];
            retValue["billdate"] = iho["billdate"];
            retValue["billcode"] = iho["billcode"];
            retValue["etypeid"] = iho["etypeid"];
            retValue["efullname"] = iho["etype"];
            retValue["dtypeid"] = iho["dtypeid"];
            retValue["dfullname"] = iho["dtype"];


            retValue["stypeid"] = iho["stypeid"];
            retValue["sfullname"] = iho["stype"];

            retValue["explain"] = iho["explain"];
            retValue["comment"] = iho["comment"];

            // inouttype must be copied here because LoadToolBill parses it to decide whether
            // prices are shown.
            retValue["inouttype"] = iho["inouttype"];

            // After the header keys are set, ElreRia.Vch.BillUtils.LoadBillFillEmployee gets the
            // same dbHelper and the new object.
            ElreRia.Vch.BillUtils.LoadBillFillEmployee(dbHelper, retValue);

            return retValue;
        }

        /// <summary>
        /// web新增修改--领料单--加载条目
        /// </summary>
        /// <param name="dbHelper"></param>
        /// <param name="bill"></param>
        public static void LoadToolBill(DbHelper dbHelper, IHashObject bill)
        {
            // Expects a bill holding billnumberid and an inouttype that parses as an integer, as
            // LoadToolBillIndex returns; int.Parse throws on null or non-numeric text.
            dbHelper.AddParameter("@BillNumberID", bill["billnumberid"]);
            IHashObjectList details = dbHelper.ProcedureSelect("Web_ToolDraftQuery");

            // When inouttype is 1, the price of every line is set to null before the lines are
            // stored; any other value stores the lines unchanged.
            if (int.Parse((bill["inouttype"]).ToString()) != 1)
            {
                bill["details"] = details;
            }
            else
            {

                //领料单 不显示价格
                for (int i = 0; i < details.Count; i++)
                {
                    details[i]["price"] = null;
                }
                bill["details"] = details;
            }
        }


        #endregion

        #region 救援登记单

        /// <summary>
        /// Web_救援登记单主体信息加载
        /// </summary>
        /// <param name="dbHelper"></param>
        /// <param name="billnumberId"></param>
        /// <returns></returns>
        public static IHashObject LoadSuccorBillIndex(DbHelper dbHelper, int billnumberId)
        {
            // Unlike LoadQp_SuccorBillIndex, this returns the procedure row itself, completed by
            // LoadBillFillEmployee, and not a selected copy of its keys.
            dbHelper.AddParameter("@BillNumberID", billnumberId);
            IHashObjectList _list = dbHelper.ProcedureSelect("Qp_Web_SuccorBillIndexQuery");
            if (_list.Count != 1)
                return null;

            IHashObject iho = _list[0];


            ElreRia.Vch.BillUtils.LoadBillFillEmployee(dbHelper, iho);
            return iho;
        }

        /// <summary>
        /// Web_救援登记单条目加载
        /// </summary>
        /// <param name="dbHelper"></param>
        /// <param name="bill"></param>
        public static void LoadSuccorBill(DbHelper dbHelper, IHashObject bill)
        {
        }

        #endregion

        #region 回收和退还的查询

        public static bool GetReceptionRegBillIfJS(DbHelper dbHelper, int billnumberid)
        {
            // The result is true only when a row exists and its billstate equals
            // WithBillState.已结算.
            string sql = @"select billstate from billindex_carrepair where billnumberid=@billnumberid";
            dbHelper.AddParameter("@billnumberid", billnumberid);


            IHashObject obj = dbHelper.SelectFirstRow(sql);
            if (obj == null)
                return false;

            // A row whose billstate is missing falls back to -1 and therefore counts as not
            // matching.
            if (obj.GetValue<int>("billstate", -1) != (int)WithBillState.已结算)
                return false;


            return true;
        }

        #endregion


        #region 新增单据用户体验js方法

        /// <summary>
        /// 救援登记单 __ 查询救援项目 联动
        /// </summary>
        /// <param name="dbHelper"></param>
        /// <param name="gridQueryInfo"></param>
        /// <returns></returns>
        public static IHashObjectList QueryGridSuccorItemInfo(DbHelper dbHelper, HashObject gridQueryInfo)
        {
            // Wrapping the typed text in % turns it into a substring match on either the name or
            // PYCode: for example, "tow" becomes "%tow%".
            dbHelper.AddParameter("@fullname", "%" + gridQueryInfo["fullname"].ToString() + "%");
            return dbHelper.Select("select * from Qp_SuccorChargeItems where FullName like @fullname or PYCode like @fullname");
        }

        /// <summary>
        /// Resolves typed text to a single charge item. No hits returns null, and one hit returns
        /// that row. With several hits, it keeps only those whose fullname or pycode equals the
        /// text exactly.
        /// </summary>
        public static IHashObject GridQuerySuccorItemInfo(DbHelper dbHelper, HashObject info)
        {
            IHashObjectList retValue = QueryGridSuccorItemInfo(dbHelper, info);
            if (retValue.Count == 0)
            {
                return null;
            }
            else if (retValue.Count == 1)
            {
                return retValue[0];
            }
            else
            {
                HashObjectList tmpRetValue = new HashObjectList();
                for (int i = 0, to = retValue.Count; i < to; i++)
                {
                    IHashObject item = retValue[i];

                    // The comparison is an exact, case-sensitive string equality on the converted
                    // values.
                    if (System.Convert.ToString(info["fullname"]) == System.Convert.ToString(item["fullname"])
                        || System.Convert.ToString(info["fullname"]) == System.Convert.ToString(item["pycode"]))
                    {
                        tmpRetValue.Add(item);
                    }
                }
                if (tmpRetValue.Count == 1)
                {
                    // usercode is filled from fullname only in this branch; a single LIKE hit is
                    // returned without it.
                    tmpRetValue[0]["usercode"] = tmpRetValue[0]["fullname"];
                    return tmpRetValue[0];
                }
                else
                {
                    // When none or several of the hits match exactly, a placeholder with "*" as
                    // both usercode and fullname is returned in place of a row.
                    HashObject iho = new HashObject();
                    iho["usercode"] = "*";
                    iho["fullname"] = "*";
                    return iho;
                }
            }
        }

        #endregion

        /// <summary>
        /// Takes a comma-separated list of bill numbers and returns othermoney: the outsourced and
        /// other totals of those bills minus the amounts already invoiced, never below 0.
        /// </summary>
        public static IHashObject InvoiceLoadWxBill(DbHelper dbHelper, string billnumberIds)
        {
            HashObject retValue = new HashObject();

            // Entries are trimmed, and only those that parse as int are kept, before the list is
            // placed in the IN clause. For example, " 12, x,7" becomes "12,7".
            string safeIds = string.Join(",", (billnumberIds ?? "").Split(',').Select(s => s.Trim()).Where(s => { int n; return int.TryParse(s, out n); }).ToArray());

            // Each SUM is wrapped in ISNULL, so an all-null column counts as 0 and the query still
            // returns one row.
            string sqlStr = "SELECT ISNULL(SUM(EpibolyTotal),0)+ISNULL(SUM(OtherTotal),0) AS othermoney FROM dbo.Billindex_CarRepair WHERE BillNumberId IN(" + safeIds + ")";
            IHashObjectList retList = dbHelper.Select(sqlStr);
            decimal othersum = retList[0].GetValue<decimal>("othermoney");

            sqlStr = "SELECT ISNULL(SUM(total),0) AS invoicetotal FROM QP_InvoiceOtherTotalDetails WHERE mainbillnumberid IN(" + safeIds + ")";
            retList = dbHelper.Select(sqlStr);
            // Example: other totals of 500 with 200 invoiced give 300; with 650 invoiced the
            // difference is negative and is clamped to 0.
            retValue["othermoney"] = (othersum - retList[0].GetValue<decimal>("invoicetotal")) > 0 ? (othersum - retList[0].GetValue<decimal>("invoicetotal")) : 0;
            return retValue;
        }

        /// <summary>
        /// Fills an invoice bill with two line sets: part lines under details and repair-item lines
        /// under detailsservice, each sorted by ID.
        /// </summary>
        public static void LoadWxFaPiaoDetails(DbHelper dbHelper, IHashObject bill)
        {
            // discount is the constant 1, base is taken from Comment, and TotalTax is derived as
            // TaxTotal minus Total. The left joins keep invoice lines even when the source bill,
            // stock or part has no match.
            string sqlStr = "select f.*,p.unit1 as unit,1 AS discount, p.*,f.Comment AS base,(f.TaxTotal-f.Total) as TotalTax,b.billcode,s.FullName as ktypename " +
                            "from FaPiaoBill f left join billindex b on f.MainBillNumberID=b.billnumberid left join stock s on f.ktypeid=s.typeid left join ptype p on f.PTypeID=p.typeid where f.BillNumberID=@billnumberid "
                            +"order by f.ID";
            dbHelper.AddParameter("billnumberid", bill["billnumberid"]);
            IHashObjectList retList = dbHelper.Select(sqlStr);

            bill["details"] = retList;

            // Repair-item lines get totaltax the same way, and their RepairItemsTypeid is exposed
            // as typeid.
            sqlStr = "SELECT a.*,a.taxtotal-a.total AS totaltax,a.RepairItemsTypeid as typeid, b.FullName,b.UserCode,c.BillCode FROM qp_invoicerepairitems a " +
                    "LEFT JOIN dbo.QP_RepairItems b ON a.RepairitemsTypeID=b.TypeID LEFT JOIN dbo.BillIndex c ON a.MainBillNumberID=c.BillNumberId WHERE a.billnumberid=@billnumberid ORDER BY a.ID";
            dbHelper.AddParameter("billnumberid", bill["billnumberid"]);
            IHashObjectList retList2 = dbHelper.Select(sqlStr);

            bill["detailsservice"] = retList2;

        
        }





        /// <summary>
        /// 获取单据图片
        /// </summary>
        /// <param name="_params"></param>
        /// <returns></returns>
        public static DataTable GetImgList(IHashObject _params)
        {
            // Uses its own helper, disposed on return, so the caller does not need a connection.
            using (DbHelper dbHelper = AppUtils.CreateDbHelper())
            {
                dbHelper.AddParameter("@billguid", _params["billguid"]);
                dbHelper.AddParameter("@billnumberid", _params["billnumberid"]);
                // Each url is built by appending the attachment ID to a fixed page path, and only
                // attachments with billindextype 0 are read.
                string sql = "SELECT 'Base/GoodsImage.gspx?style=insurancebill&orderid='+CAST(ID AS VARCHAR(MAX))+'' as url,comment,filename,id FROM BillAttachFiles WHERE billindextype=0 ";
                // A billnumberid of "-1" selects attachments by billguid among rows still numbered
                // -1; any other value selects them by billnumberid.
                sql += _params.GetValue<string>("billnumberid") == "-1" ? " AND  billGuid=@billguid AND billnumberid=-1" : " AND  billnumberid=@billnumberid";
                DataTable dt = dbHelper.ExecuteSQL(sql);
                // When nothing matches, a placeholder image row with a not-found label is added,
                // so the returned table has at least one row.
                if (dt.Rows.Count == 0)
                {
                    dt.Rows.Add("R.axd?GalbeniaServer/images/notfound.png", "未添加图片", "-11818");
                }
                return dt;
            }
        }
    }
}
