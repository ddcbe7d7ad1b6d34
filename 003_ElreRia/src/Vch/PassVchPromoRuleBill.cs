/*
 * Saves a promotion rule in two steps. Save first writes or updates the rule's header through
 * SavePromoRuleBillIndex. BillDetailSave then writes the store list and each non-empty list:
 * member card types, warehouses, products, employees, promotion settings and trading units. Each
 * list is packed into a DataTable and sent to its own stored procedure in one call, after
 * UpdatePosIsUpdateData is told which table it touches. On edit, the header update is followed by
 * deleting every detail table's rows for the rule, so the detail save rebuilds them from nothing.
 * The store IDs read just before that delete are kept in the stypes field for the store save.
 * CheckBillIndex and CheckDetails cover the bill code, store list, product lines, warehouses,
 * employees and minimum discount.
 */
using System;
using System.Linq;
using System.Web;
using Galbenia.Web.Script;
using System.Data;
using System.Data.SqlClient;
using Galbenia.Web;
using System.Transactions;
using Galbenia.Web.Config;
using Galbenia.Web.Script.Json;
using Galbenia.Web.Script.Validation;
using ElreRia.Vch;
using GraspFx.Common.Encrypt;
namespace ElreRia.Vch
{
    public class PassVchPromoRuleBill : PassVch
    {
        /// <summary>
        /// Store IDs the rule had before an edit, read in SavePromoRuleBillIndex just before its
        /// store rows are deleted; on create it stays empty. PromoRule_StypeDetailSave passes it,
        /// with the new store list, to UpdatePosIsUpdateData.
        /// </summary>
        IHashObjectList stypes = new HashObjectList();
        /// <summary>
        /// The store list is always saved; each other list is saved only when it is neither null
        /// nor empty. An edit has already deleted all detail rows for the rule, so a list left
        /// empty here leaves its table with no rows for this rule.
        /// </summary>
        protected override void BillDetailSave()
        {
            PromoRule_StypeDetailSave();
            if (bill.DetailsVip != null && bill.DetailsVip.Count != 0)
                PromoRule_Detail_VIPConfigDetailSave();
            if (bill.DetailSk != null && bill.DetailSk.Count != 0)
                PromoRule_Detail_KConfigDetailSave();
            if (bill.DetailsPtype != null && bill.DetailsPtype.Count != 0)
                PromoRule_Detail_PConfigDetailSave();
            if (bill.DetailsEmployee != null && bill.DetailsEmployee.Count != 0)
                PromoRule_Detail_EConfigDetailSave();
            if (bill.PromotConfig != null && bill.PromotConfig.Count != 0)
                PromoRule_Detail_PromotConfigDetailSave();
            if (bill.Detailbtype != null && bill.Detailbtype.Count != 0)
                PromoRule_Detail_BConfigDetailSave();
        }
        private void PromoRule_StypeDetailSave()
        {
            // Runs before the insert and is the only call that passes the previous store list;
            // every other detail save passes a new, empty list.
            UpdatePosIsUpdateData("PromoRule", stypes, bill.stypeid);  // 更新POS程序更新时间标识位
            string[] arrayCol = new string[] { "PromoRuleID", "StypeID"};
            System.Data.DataTable dtDetails = new DataTable();

            foreach (string col in arrayCol)
            {
                dtDetails.Columns.Add(col);
            }

      
            // bill.stypeid is comma-separated, and each piece becomes one row. For example,
            // "0001,0002" gives (billnumberid, "0001") and (billnumberid, "0002"). Pieces are
            // neither trimmed nor de-duplicated, and an empty string still yields one row with an
            // empty StypeID.
            foreach (string str in bill.stypeid.Split(','))
            {
                int i = 0;
                DataRow dr = dtDetails.NewRow();
                dr[arrayCol[i++]] = bill.billnumberid;
                dr[arrayCol[i++]] = str;
                dtDetails.Rows.Add(dr);
            }

            try
            {
                dbHelper.AddParameter("@promoRule_Stype", dtDetails);
                dbHelper.ExecuteReturnValueProcedure("GP_InsertPromoRule_StypeDT");
            }
            catch (Exception ex)
            {
                utils.CheckSystemExceptionError(true, ex, "创建单据明细促销之分支机构失败，请确认后重试！");
            }
        }
        private void PromoRule_Detail_VIPConfigDetailSave()
        {
            // Builds one row per member card type, keyed by the rule's ID, and sends them all in
            // one call. The warehouse, product, employee and trading-unit saves below use the same
            // two-column shape with a different ID column and procedure.
            UpdatePosIsUpdateData("PromoRule_Detail_VIPConfig", new HashObjectList(), bill.stypeid);  // 更新POS程序更新时间标识位
            string[] arrayCol = new string[] { "PromoRuleID", "VipTypeID" };
            System.Data.DataTable dtDetails = new DataTable();
            //借助datatable 存储对象表信息，批量存储过程有数据
            for (int i = 0; i < arrayCol.Length; i++)
            {
                dtDetails.Columns.Add(arrayCol[i]);
            }
            foreach (DetailsVip detail in bill.DetailsVip)
            {
                int i = 0;
                DataRow dr = dtDetails.NewRow();
                dr[arrayCol[i++]] = bill.billnumberid;
                dr[arrayCol[i++]] = detail.viptypeid;
                dtDetails.Rows.Add(dr);
            }

            try
            {
                dbHelper.AddParameter("@promoRule_Detail_VIPConfig", dtDetails);
                dbHelper.ExecuteReturnValueProcedure("Gp_InsertPromoRule_Detail_VIPConfigDT");
            }
            catch (Exception ex)
            {
                utils.CheckSystemExceptionError(true, ex, "创建促销之会员卡类型单据明细失败，请确认后重试！");
            }
        }
        private void PromoRule_Detail_KConfigDetailSave()
        {
            // Warehouse rows carry ktypeid; when DetailSk is present, CheckKConfigDetail has
            // already checked each of these during CheckDetails.
            UpdatePosIsUpdateData("PromoRule_Detail_KConfig", new HashObjectList(), bill.stypeid);  // 更新POS程序更新时间标识位
            string[] arrayCol = new string[] { "PromoRuleID", "ktypeid" };
            System.Data.DataTable dtDetails = new DataTable();
            //借助datatable 存储对象表信息，批量存储过程有数据
            for (int i = 0; i < arrayCol.Length; i++)
            {
                dtDetails.Columns.Add(arrayCol[i]);
            }
            foreach (DetailSk detail in bill.DetailSk)
            {
                int i = 0;
                DataRow dr = dtDetails.NewRow();
                dr[arrayCol[i++]] = bill.billnumberid;
                dr[arrayCol[i++]] = detail.ktypeid;
                dtDetails.Rows.Add(dr);
            }

            try
            {
                dbHelper.AddParameter("@promoRule_Detail_KConfig", dtDetails);
                dbHelper.ExecuteReturnValueProcedure("Gp_InsertPromoRule_Detail_KConfigDT");
            }
            catch (Exception ex)
            {
                utils.CheckSystemExceptionError(true, ex, "创建促销之仓库单据明细失败，请确认后重试！");
            }
        }
        private void PromoRule_Detail_PConfigDetailSave()
        {
            // Product rows take each entry's typeid under the Ptypeid column.
            UpdatePosIsUpdateData("PromoRule_Detail_PConfig", new HashObjectList(), bill.stypeid);  // 更新POS程序更新时间标识位
            string[] arrayCol = new string[] { "PromoRuleID", "Ptypeid" };
            System.Data.DataTable dtDetails = new DataTable();
            //借助datatable 存储对象表信息，批量存储过程有数据
            for (int i = 0; i < arrayCol.Length; i++)
            {
                dtDetails.Columns.Add(arrayCol[i]);
            }
            foreach (DetailsPtype detail in bill.DetailsPtype)
            {
                int i = 0;
                DataRow dr = dtDetails.NewRow();
                dr[arrayCol[i++]] = bill.billnumberid;
                dr[arrayCol[i++]] = detail.typeid;
                dtDetails.Rows.Add(dr);
            }

            try
            {
                dbHelper.AddParameter("@promoRule_Detail_PConfig", dtDetails);
                dbHelper.ExecuteReturnValueProcedure("Gp_InsertPromoRule_Detail_PConfigDT");
            }
            catch (Exception ex)
            {
                utils.CheckSystemExceptionError(true, ex, "创建促销之商品单据明细失败，请确认后重试！");
            }
        }
        private void PromoRule_Detail_EConfigDetailSave()
        {
            // Employee rows take the same typeid values that CheckDetailsEConfig tested against
            // the current user's scope.
            UpdatePosIsUpdateData("PromoRule_Detail_EConfig", new HashObjectList(), bill.stypeid);  // 更新POS程序更新时间标识位
            string[] arrayCol = new string[] { "PromoRuleID", "Etypeid" };
            System.Data.DataTable dtDetails = new DataTable();
            //借助datatable 存储对象表信息，批量存储过程有数据
            for (int i = 0; i < arrayCol.Length; i++)
            {
                dtDetails.Columns.Add(arrayCol[i]);
            }
            foreach (DetailsEmployee detail in bill.DetailsEmployee)
            {
                int i = 0;
                DataRow dr = dtDetails.NewRow();
                dr[arrayCol[i++]] = bill.billnumberid;
                dr[arrayCol[i++]] = detail.typeid;
                dtDetails.Rows.Add(dr);
            }

            try
            {
                dbHelper.AddParameter("@promoRule_Detail_EConfig", dtDetails);
                dbHelper.ExecuteReturnValueProcedure("Gp_InsertPromoRule_Detail_EConfigDT");
            }
            catch (Exception ex)
            {
                utils.CheckSystemExceptionError(true, ex, "创建促销之业务员单据明细失败，请确认后重试！");
            }
        }
        private void PromoRule_Detail_BConfigDetailSave()
        {
            // Trading units go to GP_InsertPromoRule_BtypeDT under the parameter name
            // @promoRule_Btype.
            UpdatePosIsUpdateData("PromoRule_Detail_BConfig", new HashObjectList(), bill.stypeid);  // 更新POS程序更新时间标识位
            string[] arrayCol = new string[] { "PromoRuleID", "Btypeid" };
            System.Data.DataTable dtDetails = new DataTable();
            //借助datatable 存储对象表信息，批量存储过程有数据
            for (int i = 0; i < arrayCol.Length; i++)
            {
                dtDetails.Columns.Add(arrayCol[i]);
            }
            foreach (DetailBtype detail in bill.Detailbtype)
            {
                int i = 0;
                DataRow dr = dtDetails.NewRow();
                dr[arrayCol[i++]] = bill.billnumberid;
                dr[arrayCol[i++]] = detail.typeid;
                dtDetails.Rows.Add(dr);
            }

            try
            {
                dbHelper.AddParameter("@promoRule_Btype", dtDetails);
                dbHelper.ExecuteReturnValueProcedure("GP_InsertPromoRule_BtypeDT");
            }
            catch (Exception ex)
            {
                utils.CheckSystemExceptionError(true, ex, "创建促销之往来单位单据明细失败，请确认后重试！");
            }
        }

        private void PromoRule_Detail_PromotConfigDetailSave()
        {
            UpdatePosIsUpdateData("PromoRule_Detail_PromotConfig", new HashObjectList(), bill.stypeid);  // 更新POS程序更新时间标识位
            // The assignment order below must match this array, because each row is filled through
            // arrayCol[i++]. PromoStylePtype and PromoStyleDiscount come from the bill header and
            // are repeated on every row; the remaining columns come from the entry.
            string[] arrayCol = new string[] { "PromoRuleID", "PromoStylePtype", "PromoStyleDiscount", "BuyTotal", "BuyQty", "InDatesNum", "DisCount", "Ptypeid", "Qty", "OtherTotal", "GiftTypeID", "CardTypeID", "BindPtypeId" };
            System.Data.DataTable dtDetails = new DataTable();
            //借助datatable 存储对象表信息，批量存储过程有数据
            foreach (string col in arrayCol)
            {
                dtDetails.Columns.Add(col);
            }
            foreach (PromotConfig detail in bill.PromotConfig)
            {
                int i = 0;
                DataRow dr = dtDetails.NewRow();
                dr[arrayCol[i++]] = bill.billnumberid;
                dr[arrayCol[i++]] = bill.promostyleptype;
                dr[arrayCol[i++]] = bill.promostylediscount;
                dr[arrayCol[i++]] = detail.buytotal;
                dr[arrayCol[i++]] = detail.buyqty;
                dr[arrayCol[i++]] = detail.indatesnum;
                // The entry's discount is stored in the DisCount column.
                dr[arrayCol[i++]] = detail.discount;
                dr[arrayCol[i++]] = detail.typeid;
                dr[arrayCol[i++]] = detail.qty;
                dr[arrayCol[i++]] = detail.othertotal;
                dr[arrayCol[i++]] = detail.gifttypeid;
                dr[arrayCol[i++]] = detail.cardtypeid;
                dr[arrayCol[i++]] = detail.bindptypeid;
                dtDetails.Rows.Add(dr);
            }

            try
            {
                dbHelper.AddParameter("@promoRule_Detail_PromotConfig", dtDetails);
                dbHelper.ExecuteReturnValueProcedure("Gp_InsertPromoRule_Detail_PromotConfigDT");
            }
            catch (Exception ex)
            {
                // Unlike the other detail saves, this message also appends the exception's own
                // text.
                utils.CheckSystemExceptionError(true, ex, "创建促销方式配置单据明细失败，请确认后重试！" + ex.Message);
            }
        }
        protected override void CheckBillIndex()
        {
           
            // Checks the bill code with the PromoRule table name, then checks bill.stypeid, the
            // same comma-separated store string that the store save later splits.
            CheckAdvancedPriceBillCode(bill.billcode, "PromoRule");
            utils.CheckSType(bill.stypeid);
        }

        /// <summary>
        /// Called only when DetailSk is non-null. Each warehouse is checked by its ID, and its name
        /// is passed for the message.
        /// </summary>
        private void CheckKConfigDetail()
        {
            foreach (DetailSk detailSk in bill.DetailSk)
            {
                utils.CheckKConfigDetail(detailSk.ktypeid, detailSk.kfullname);
            }
        }

        private void CheckDetailsEConfig()
        {
            foreach (DetailsEmployee detailsEmployee  in bill.DetailsEmployee)
            {
                // A row comes back only when the employee is among those F_GetManDetailEType
                // returns for the current user and its TypeID differs from the excluded literal.
                // No row gives a null result, which triggers the error that names dousername.
                string sql = @"SELECT 1 FROM F_GetManDetailEType(@etypeid) WHERE TypeID<>'00001' AND TypeID=@typeid";
                dbHelper.AddParameter("@typeid", detailsEmployee.typeid);
                // The scope comes from the logged-in user's ID, so the same employee can pass for
                // one user and fail for another.
                dbHelper.AddParameter("@etypeid", UserInfo.UserID);
                object rs = dbHelper.ExecuteScalerSQL(sql);
                //如果该职员不在管辖范围内那么跳出（防止跨分公司创建职员）
                PassVch_Helper.CheckError(rs == null, "[ {0} ] 不是一个有效的内部职员，或者该职员不在您的管辖范围内！", detailsEmployee.dousername);
            }
        }
        /// <summary>
        /// Product lines, warehouses and employees are checked here; a missing warehouse or
        /// employee list is left out, as the save does. CheckBuyOrSaleMinDiscount then checks the
        /// minimum discount.
        /// </summary>
        protected override void CheckDetails()
        {
            foreach (Detail detail in bill.Details)
            {
                utils.CheckDetailsPType(detail);
            }
            if (bill.DetailSk != null)
                CheckKConfigDetail();
            if (bill.DetailsEmployee != null)
                CheckDetailsEConfig();
            CheckBuyOrSaleMinDiscount();
        }
        protected override void Save()
        {
            
            // Replaces the base save entirely. The header must go first: on create it sets
            // bill.billnumberid, and on edit it clears the old detail rows, and BillDetailSave
            // relies on both.
            SavePromoRuleBillIndex();
            BillDetailSave();
        }

        /// <summary>
        /// 保存单据索引
        /// </summary>
        private void SavePromoRuleBillIndex()
        {
            // Starts at 0 and takes the return value of Gp_InsertPromoRuleBillIndex. That value
            // becomes bill.billnumberid, the key for every detail row written afterwards.
            int billNumberID = 0;

            // A bill number of 0 or less means a new rule; a positive one is the ID of an existing
            // PromoRule row to update.
            if (bill.billnumberid <= 0)  // 创建单据
            {
                try
                {
                    dbHelper.AddParameter("@BillCode", bill.billcode);
                    dbHelper.AddParameter("@FullName", bill.fullname);
                    dbHelper.AddParameter("@PromoStylePtype", bill.promostyleptype);
                    dbHelper.AddParameter("@PromoStyleDiscount", bill.promostylediscount);
                    dbHelper.AddParameter("@VIPConfig", bill.vipconfig);
                    dbHelper.AddParameter("@KConfig", bill.kconfig);
                    dbHelper.AddParameter("@EConfig", bill.econfig);
                    dbHelper.AddParameter("@PConfig", bill.pconfig);
                    // "-1" is sent as database null; ReachCondition and GiftsType below turn -1
                    // into null the same way.
                    dbHelper.AddParameter("@CalculateStyle", bill.calculatestyle == "-1" ? null : bill.calculatestyle); // 后台代码仅仅相当于客户端的 edtCouponGiftType.getValue()
                    dbHelper.AddParameter("@BindType", bill.bindtype);
                    if (bill.reachcondition == -1)
                        dbHelper.AddParameter("@ReachCondition", null);
                    else
                        dbHelper.AddParameter("@ReachCondition", bill.reachcondition);
                    dbHelper.AddParameter("@AccumulatedProfits", bill.accumulatedprofits);
                    dbHelper.AddParameter("@DoubleDiscount", bill.doublediscount);
                    // When bill.flag is Yes, the rule is saved as Verified, with the current user
                    // as checker and today as valid date. Otherwise a new rule is saved as
                    // NoVerified.
                    if (bill.flag == (int)Galbenia.Enums.YESNOType.Yes)
                    {
                        bill.billstate = (int)Galbenia.Enums.BillState.Verified;
                        bill.checker = UserInfo.UserID;
                        bill.vailddate = AppUtils.GetCruDate();
                    }
                    else bill.billstate = (int)Galbenia.Enums.BillState.NoVerified;
                    dbHelper.AddParameter("@BillState", bill.billstate);
                    // On create, @Checke is the current user and @CreateDate is today; the edit
                    // path sends the bill's own checke and createdate instead.
                    dbHelper.AddParameter("@Checke", UserInfo.UserID);
                    dbHelper.AddParameter("@Checker", bill.checker);
                    // Null or empty dates reach the database as null rather than as empty strings.
                    dbHelper.AddParameter("@VaildDate", string.IsNullOrEmpty(bill.vailddate) ? null : bill.vailddate);
                    dbHelper.AddParameter("@CreateDate", AppUtils.GetCruDate());
                    dbHelper.AddParameter("@DeletedR", bill.deletedr);
                    dbHelper.AddParameter("@DeletedDate", string.IsNullOrEmpty(bill.deleteddate) ? null : bill.deleteddate);
                    dbHelper.AddParameter("@StartDate", bill.startdate);
                    dbHelper.AddParameter("@EndDate", bill.enddate);
                    dbHelper.AddParameter("@StartTime", bill.starttime);
                    dbHelper.AddParameter("@EndTime", bill.endtime);
                    dbHelper.AddParameter("@PriceDay", bill.priceday);
                    dbHelper.AddParameter("@Comment", bill.comment);
                    if (bill.giftstype == -1)
                        dbHelper.AddParameter("@GiftsType", null);
                    else
                        dbHelper.AddParameter("@GiftsType", bill.giftstype);
                    dbHelper.AddParameter("@BtypeConfig", bill.bconfig);
                    dbHelper.AddParameter("@promotype", bill.promotype);
                    dbHelper.AddParameter("@pricemonthday", bill.pricemonthday);
                    dbHelper.AddParameter("@pricemonthweek", bill.pricemonthweek);
                    dbHelper.AddParameter("@pricemonthweektype", bill.pricemonthweektype);
                    billNumberID = dbHelper.ExecuteReturnValueProcedure("Gp_InsertPromoRuleBillIndex");

                }
                catch (Exception ex)
                {
                    utils.CheckSystemExceptionError(true, ex, "系统创建单据索引失败，请确认后重试！");
                }
                // Written back after the try block, so the detail saves that follow use the
                // returned ID.
                bill.billnumberid = billNumberID;
            }
            else //修改
            {
                // The rule must still exist; when no PromoRule row has this ID, the error says it
                // can no longer be changed or verified.
                IHashObject exsitBill = dbHelper.SelectFirstRow(string.Format("SELECT TOP 1 1 FROM PromoRule WHERE ID={0}", bill.billnumberid));
                utils.CheckSystemExceptionError(exsitBill == null, new Exception("请确认后重试！"), "该促销规则不能被修改或审核，因为它已经不存在！");
                try
                {
                    dbHelper.AddParameter("@BillNumberID", bill.billnumberid);
                    dbHelper.AddParameter("@BillCode", bill.billcode);
                    dbHelper.AddParameter("@FullName", bill.fullname);
                    dbHelper.AddParameter("@PromoStylePtype", bill.promostyleptype);
                    dbHelper.AddParameter("@PromoStyleDiscount", bill.promostylediscount);
                    dbHelper.AddParameter("@VIPConfig", bill.vipconfig);
                    dbHelper.AddParameter("@KConfig", bill.kconfig);
                    dbHelper.AddParameter("@EConfig", bill.econfig);
                    dbHelper.AddParameter("@PConfig", bill.pconfig);
                    dbHelper.AddParameter("@CalculateStyle", bill.calculatestyle == "-1" ? null : bill.calculatestyle); // 后台代码仅仅相当于客户端的 edtCouponGiftType.getValue()
                    dbHelper.AddParameter("@BindType", bill.bindtype);
                    if (bill.reachcondition == -1)
                        dbHelper.AddParameter("@ReachCondition", null);
                    else
                        dbHelper.AddParameter("@ReachCondition", bill.reachcondition);
                    dbHelper.AddParameter("@AccumulatedProfits", bill.accumulatedprofits);
                    dbHelper.AddParameter("@DoubleDiscount", bill.doublediscount);
                    // Unlike the create path there is no else branch. Without the Yes flag the
                    // rule keeps the billstate it arrived with, so an edit does not set a verified
                    // rule back to unverified.
                    if (bill.flag == (int)Galbenia.Enums.YESNOType.Yes)
                    {
                        bill.billstate = (int)Galbenia.Enums.BillState.Verified;
                        bill.checker = UserInfo.UserID;
                        bill.vailddate = AppUtils.GetCruDate();
                    }
                    dbHelper.AddParameter("@BillState", bill.billstate);
                    dbHelper.AddParameter("@Checke", bill.checke);
                    dbHelper.AddParameter("@Checker", bill.checker);
                    dbHelper.AddParameter("@VaildDate", string.IsNullOrEmpty(bill.vailddate) ? null : bill.vailddate);
                    dbHelper.AddParameter("@CreateDate", bill.createdate);
                    dbHelper.AddParameter("@DeletedR", bill.deletedr);
                    dbHelper.AddParameter("@DeletedDate", string.IsNullOrEmpty(bill.deleteddate) ? null : bill.deleteddate);
                    dbHelper.AddParameter("@StartDate", bill.startdate);
                    dbHelper.AddParameter("@EndDate", bill.enddate);
                    dbHelper.AddParameter("@StartTime", bill.starttime);
                    dbHelper.AddParameter("@EndTime", bill.endtime);
                    dbHelper.AddParameter("@PriceDay", bill.priceday);
                    dbHelper.AddParameter("@Comment", bill.comment);
                    if (bill.giftstype == -1)
                        dbHelper.AddParameter("@GiftsType", null);
                    else
                        dbHelper.AddParameter("@GiftsType", bill.giftstype);
                    dbHelper.AddParameter("@BtypeConfig", bill.bconfig);
                    dbHelper.AddParameter("@promotype", bill.promotype);
                    dbHelper.AddParameter("@pricemonthday", bill.pricemonthday);
                    dbHelper.AddParameter("@pricemonthweek", bill.pricemonthweek);
                    dbHelper.AddParameter("@pricemonthweektype", bill.pricemonthweektype);
                    // The return value is not used here; bill.billnumberid keeps the existing ID.
                    dbHelper.ExecuteReturnValueProcedure("Gp_UpdatePromoRuleBillIndex");
                }
                catch (Exception ex)
                {
                    utils.CheckSystemExceptionError(true, ex, "系统修改单据索引失败，请确认后重试！");
                }
                try
                {
                    //删除关联主表的明细，然后再重新建新的明细
                    stypes = dbHelper.Select(string.Format("SELECT StypeID FROM PromoRule_Stype WHERE PromoRuleID={0}", bill.billnumberid));
                    // The old store IDs are read into stypes first so the store save can still
                    // pass them on. The seven deletes then clear every detail table for this rule,
                    // and BillDetailSave inserts the new lists in their place.
                    dbHelper.ExecuteIntSQL(string.Format("DELETE PromoRule_Stype WHERE PromoRuleID={0}", bill.billnumberid));
                    dbHelper.ExecuteIntSQL(string.Format("DELETE PromoRule_Detail_VIPConfig WHERE PromoRuleID={0}", bill.billnumberid));
                    dbHelper.ExecuteIntSQL(string.Format("DELETE PromoRule_Detail_KConfig WHERE PromoRuleID={0}", bill.billnumberid));
                    dbHelper.ExecuteIntSQL(string.Format("DELETE PromoRule_Detail_PConfig WHERE PromoRuleID={0}", bill.billnumberid));
                    dbHelper.ExecuteIntSQL(string.Format("DELETE PromoRule_Detail_EConfig WHERE PromoRuleID={0}", bill.billnumberid));
                    dbHelper.ExecuteIntSQL(string.Format("DELETE PromoRule_Detail_PromotConfig WHERE PromoRuleID={0}", bill.billnumberid));
                    dbHelper.ExecuteIntSQL(string.Format("DELETE PromoRule_Detail_BtypeConfig WHERE PromoRuleID={0}", bill.billnumberid));
                }
                catch (Exception ex)
                {
                    utils.CheckSystemExceptionError(true, ex, "系统修改明细失败，请确认后重试！");
                }
            } 
        }
        /// <summary>
        /// 审核
        /// </summary>
        protected override void Auditing()
        {
        }
    }
}
