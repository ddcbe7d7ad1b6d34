/*
 * Saves a quotation bill. CheckDetails checks each goods line against an average cost taken from
 * stock, then writes the line quantity and tax-inclusive totals into the bill header.
 * BillDetailSave or BillDetailSaveDT then writes the lines: the first makes one stored-procedure
 * call per line, the second makes one call that carries a DataTable of all lines. Both save paths
 * end by moving attachment records from the bill's GUID to its number. Save wraps the base save
 * and sets bill.flag to Yes only while CheckPromotePrice runs; CheckDetails reads that flag to
 * decide whether to add the cost-price anomaly text.
 */
using System;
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
    /// <summary>
    /// 报价单
    /// </summary>
    public class PassVchPriceResponseBill : PassVch
    {
        /// <summary>
        /// Average stock cost for one product: total value divided by total quantity, rounded to
        /// four decimals. A zero quantity sum becomes NULL, so the division yields NULL and ISNULL
        /// turns it into 0. Example: stock rows with Total 100 and 50 and Qty 8 and 4 give 150 / 12
        /// = 12.5000. SUM has no GROUP BY, so a product with no stock rows still returns one row,
        /// with cost 0.
        /// </summary>
        private const string LOWER_COST_PRICE_QUERY = @"SELECT TOP 1 CostPrice = 
                                                CAST(ISNULL((SUM(Total)/CASE WHEN SUM(QTY)=0 THEN NULL ELSE SUM(QTY) END),0)
                                                AS NUMERIC(18,4)) FROM GoodsStocks WHERE PTypeID=@ptypeid";
        public PassVchPriceResponseBill()
            : base()
        {
        }
       
        /// <summary>
        /// The implicit parameterless base constructor still runs first; its dbHelper is then
        /// replaced by the one passed in, and every statement below goes through that helper.
        /// </summary>
        public PassVchPriceResponseBill(DbHelper dbHelper)
        {
            this.dbHelper = dbHelper;
        }

        protected override void Save()
        {
            base.Save();
            // Yes is set only for the CheckPromotePrice call and reset to No right after it. Code
            // that reads bill.flag, such as the anomaly check in CheckDetails, therefore sees Yes
            // only inside that call.
            bill.flag = (int)Galbenia.Enums.YESNOType.Yes;
            utils.CheckPromotePrice();
            bill.flag = (int)Galbenia.Enums.YESNOType.No;
        }

        /// <summary>
        /// Per-line path: each detail's parameters are added and Gp_InsertQuotePriceBill runs once
        /// per line, so n lines mean n procedure calls. Every line is keyed by bill.billnumberid,
        /// which must already be set.
        /// </summary>
        protected override void BillDetailSave()
        {
            foreach (Detail detail in bill.Details)
            {
                try
                {
                    dbHelper.AddParameter("@BillNumberID", bill.billnumberid);
                    dbHelper.AddParameter("@PTypeID", detail.typeid);
                    dbHelper.AddParameter("@Qty", detail.qty);
                    dbHelper.AddParameter("@Price", detail.price);
                    dbHelper.AddParameter("@SaleTotal", detail.total);
                    dbHelper.AddParameter("@Discount", detail.discount);
                    dbHelper.AddParameter("@DiscountPrice", detail.discountprice);
                    dbHelper.AddParameter("@Tax", detail.tax);
                    // @SaleTotal receives the undiscounted total, while @Total receives the
                    // discounted one.
                    dbHelper.AddParameter("@Total", detail.discounttotal);
                    dbHelper.AddParameter("@TaxPrice", detail.taxprice);
                    dbHelper.AddParameter("@TaxTotal", detail.taxtotal);
                    dbHelper.AddParameter("@Comment", detail.Base);
                    dbHelper.AddParameter("@intIsUnit2", detail.isunittwo);
                    dbHelper.AddParameter("@STypeID", bill.stypeid);

                    dbHelper.ExecuteReturnValueProcedure("Gp_InsertQuotePriceBill");


                }
                catch (Exception ex)
                {
                    utils.CheckSystemExceptionError(true, ex, "创建单据明细失败，请确认后重试！");
                }
            }
            //update 移动附件日志
            if (bill.billguid != "")
            {
                // When the bill carries a GUID, the attachment files and their log rows recorded
                // under that GUID are moved to the bill number by one batched statement that
                // shares these two parameters.
                dbHelper.AddParameter("@BillNumberID", bill.billnumberid);
                dbHelper.AddParameter("@BillGuid", bill.billguid);
                dbHelper.ExecuteNonQuerySQL(
                        "UPDATE BillAttachFilesLog SET BillNumberID=@BillNumberID WHERE BillGuid=@BillGuid;" +
                        "UPDATE BillAttachFiles SET BillNumberID=@BillNumberID WHERE BillGuid=@BillGuid");
            }
        }
        protected override void BillDetailSaveDT()
        {
            // The loop below must assign values in the same order as this array, because each row
            // is filled through arrayCol[i++]. Adding or moving a column means changing both
            // places at the same position; ShowOrder alone is set by name.
            string[] arrayCol = new string[] // 批量存储过程的参数列
                    {"BillNumberID", "PTypeID", "Qty", "Price", "SaleTotal", "Discount", "DiscountPrice", "Total", "Tax", "TaxPrice", "TaxTotal",
                        "Comment", "intIsUnit2", "STypeID", "TaxMoney", "NSalePrice", "NSaleTotal", "NDiscountPrice", "NTotal", "NTaxPrice",
                        "NTaxTotal", "NTaxMoney", "UnitId", "NUnitId", "NQty", "UnitRate", "NUnitMsg", "MUnitId", "MQty", "MUnitRate",
                        "MUnitMsg", "MSalePrice", "MDiscountPrice", "MTaxPrice", "CurMSalePrice", "CurMDiscountPrice", "CurMTaxPrice",
                        "ItemId", "IsCombined", "expectedinterest", "expectedinterestrate", "IfBargainOn","ShowOrder"};
            System.Data.DataTable dtDetails = new DataTable();
            //借助datatable 存储对象表信息，批量存储过程有数据
            for (int i = 0; i < arrayCol.Length; i++)
            {
                // A column added by name only is string-typed, so each value below is held in the
                // table as text before the table goes to the procedure as @details.
                dtDetails.Columns.Add(arrayCol[i]);
            }
            int showorder = 1;
            foreach (Detail detail in bill.Details)
            {
                DataRow dr = dtDetails.NewRow();
                int i = 0;
                dr[arrayCol[i++]] = bill.billnumberid;
                dr[arrayCol[i++]] = detail.typeid;
                dr[arrayCol[i++]] = detail.qty;
                dr[arrayCol[i++]] = detail.price;
                dr[arrayCol[i++]] = detail.total;
                dr[arrayCol[i++]] = detail.discount;
                dr[arrayCol[i++]] = detail.discountprice;
                dr[arrayCol[i++]] = detail.discounttotal;
                dr[arrayCol[i++]] = detail.tax;
                dr[arrayCol[i++]] = detail.taxprice;
                dr[arrayCol[i++]] = detail.taxtotal;
                dr[arrayCol[i++]] = detail.Base;
                dr[arrayCol[i++]] = detail.isunittwo;
                dr[arrayCol[i++]] = bill.stypeid;
                dr[arrayCol[i++]] = detail.TaxMoney;
                dr[arrayCol[i++]] = detail.NSalePrice;
                dr[arrayCol[i++]] = detail.NSaleTotal;
                dr[arrayCol[i++]] = detail.NDiscountPrice;
                dr[arrayCol[i++]] = detail.NTotal;
                dr[arrayCol[i++]] = detail.NTaxPrice;
                dr[arrayCol[i++]] = detail.NTaxTotal;
                dr[arrayCol[i++]] = detail.NTaxMoney;
                dr[arrayCol[i++]] = detail.UnitId;
                dr[arrayCol[i++]] = detail.NUnitId;
                dr[arrayCol[i++]] = detail.NQty;
                dr[arrayCol[i++]] = detail.UnitRate;
                dr[arrayCol[i++]] = detail.NUnitMsg;
                dr[arrayCol[i++]] = detail.MUnitId;
                dr[arrayCol[i++]] = detail.MQty;
                dr[arrayCol[i++]] = detail.MUnitRate;
                dr[arrayCol[i++]] = detail.MUnitMsg;
                dr[arrayCol[i++]] = detail.MSalePrice;
                dr[arrayCol[i++]] = detail.MDiscountPrice;
                dr[arrayCol[i++]] = detail.MTaxPrice;
                dr[arrayCol[i++]] = detail.CurMSalePrice;
                dr[arrayCol[i++]] = detail.CurMDiscountPrice;
                dr[arrayCol[i++]] = detail.CurMTaxPrice;
                dr[arrayCol[i++]] = detail.ItemId;
                dr[arrayCol[i++]] = detail.IsCombined;
                dr[arrayCol[i++]] = detail.expectedinterest;
                dr[arrayCol[i++]] = detail.expectedinterestrate;
                dr[arrayCol[i++]] = bill.IfBargainOn;
                // Lines are numbered from 1 in list order: three details get ShowOrder 1, 2 and 3.
                dr["ShowOrder"] = showorder++;
                dtDetails.Rows.Add(dr);
            }

            try
            {
                // All lines go in a single call as one table parameter, instead of one call per
                // line as in BillDetailSave.
                dbHelper.AddParameter("@details", dtDetails);
                dbHelper.ExecuteNonQueryProcedure("Gp_InsertQuotePriceBillDT");
            }
            catch (Exception ex)
            {
                utils.CheckSystemExceptionError(true, ex, "创建单据明细失败，请确认后重试！");
            }

            //update 移动附件日志
            if (bill.billguid != "")
            {
                dbHelper.AddParameter("@BillNumberID", bill.billnumberid);
                dbHelper.AddParameter("@BillGuid", bill.billguid);
                dbHelper.ExecuteNonQuerySQL(
                        "UPDATE BillAttachFilesLog SET BillNumberID=@BillNumberID WHERE BillGuid=@BillGuid;" +
                        "UPDATE BillAttachFiles SET BillNumberID=@BillNumberID WHERE BillGuid=@BillGuid");
            }
        }

        protected override void CheckDetails()
        {
            base.CheckDetails();
            if (bill.Details.Count > 0)
            {
                // Only the first line goes through CheckQty; the other lines are not passed to it
                // here.
                utils.CheckQty(bill.Details[0]);
            }
            decimal totalQty = 0;
            decimal totalMoney = 0; //含税金额
            decimal NtotalMoney = 0; // 含税金额 本位币
            // The second entry follows the free-item system setting and the other two are fixed at
            // false. The same array is passed for every line.
            var needCheck = new[] { false, SysData.IsFreeItem, false };
            for (int i = 0; i < bill.Details.Count; i++)
            {
                var detail = bill.Details[i];
                dbHelper.AddParameter("@PtypeID", detail.typeid);
                // If no row comes back, the empty HashObject makes GetValue fall back to
                // decimal.Zero, so the line is checked against a cost of 0.
                var costResult = dbHelper.SelectFirstRow(LOWER_COST_PRICE_QUERY) ?? new HashObject();
                decimal costprice = costResult.GetValue("costprice", decimal.Zero);
                utils.CheckDetailNewCol(detail, needCheck);
                utils.ValidLowerCostPrice(detail, costprice, "保存");
                utils.CheckGoodBillDetails(detail);
                utils.CheckGridZeroInputLimit(detail);
                // Lines at or below bill.checkindex skip the confirmation check. For example,
                // checkindex 1 checks only lines with i of 2 or more, while -1 checks every line.
                if (bill.checkindex < i)
                {
                    string checkResult = utils.CheckGridZero(detail);
                    // The cost-price anomaly text is added only when bill.flag is Yes, which Save
                    // sets around CheckPromotePrice.
                    if (bill.flag == (int)Galbenia.Enums.YESNOType.Yes)
                        checkResult += utils.CostPriceAnomaly(detail);
                    // A confirmation is raised only when one of the checks produced text. The row
                    // shown is __rowIndex + 1, so __rowIndex 0 appears as row 1.
                    VchUtils.CheckBillConfirm(checkResult != string.Empty,i, "单据第{0}行商品【{1}】：\n\n{2}", detail.__rowIndex + 1, detail.fullname, checkResult);
                }
                // qty and taxtotal go through Convert.ToDecimal, while NTaxTotal is added as it
                // is.
                totalQty += Convert.ToDecimal(detail.qty);
                totalMoney += Convert.ToDecimal(detail.taxtotal);
                NtotalMoney += detail.NTaxTotal;
            }

            // 在保存单据设置 总额
            bill.Ext.totalQty = totalQty;
            // These totals overwrite the header values, so they reflect exactly the lines checked
            // in this pass.
            bill.Ext.totalMoney = totalMoney;
            bill.ntotalmoney = NtotalMoney;
        }
        //自动生成备注 
        protected override string AutoCreateComment()
        {
            // Reads the first line's name, so at least one detail is needed; with no lines,
            // Details[0] throws. Example: dealbname A, first fullname B and efullname C give
            // "向【A】报价【B】等：C".
            return string.Format("向【{0}】报价【{1}】等：{2}", bill.dealbname, bill.Details[0].fullname, bill.efullname);
        }
    }
}
