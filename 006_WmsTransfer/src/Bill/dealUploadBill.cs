/*
 * Runs bill operations through DbHelper and reports the outcome as a hash object with title and
 * errorinfo keys. The two order methods first split a comma-separated id list in SQL and keep only
 * the ids that name orders of one bill type. They then run a conversion procedure for each order
 * and gather any procedure error messages into one newline-separated errorinfo. Empty title and
 * errorinfo mean that no error was reported. The upload method logs its input, calls a data
 * procedure, and returns a fixed title and errorinfo.
 */
using Galbenia.Web.Script;
using System;
using System.Data;
using System.Linq;
using System.Web;
namespace WmsTransfer.Bill
{
    public static class dealUploadBill
    {
        public static IHashObject doUploadBill(DbHelper db, string billdata)
        {
            AppUtils.Log(string.Format("doUploadBill：{0}", billdata), "");

            IHashObject hobj = new HashObject();

            db.AddParameter("@billids", billdata);
            DataTable dt = db.ExecuteProcedure("Web_GetWmsUploadBillData");
            foreach (DataRow row in dt.Rows)
            {

            }

            hobj["title"] = "测试细信息";
            hobj["errorinfo"] = "返回单据新";


            return hobj;
        }

        /// <summary>
        /// Example: ids "12,15" where order 12 fails with message M and order 15 succeeds.
        /// errorinfo then holds one line with order 12's billcode and M. Ids that are blank, or
        /// that are not orders of bill type 301, are dropped by the query and produce no message.
        /// Any exception replaces the collected messages with its own message.
        /// </summary>
        public static IHashObject doBuyOrderToBuyBill(DbHelper db, string OperatorId, string nOrderBillIds)
        {
            IHashObject hobj = new HashObject();
            hobj["title"] = "";
            hobj["errorinfo"] = "";
            try
            {
                string errmsg = string.Empty;
                db.AddParameter("@nOrderBillIds", nOrderBillIds);
                // dbo.f_split breaks @nOrderBillIds on commas into column a. The join keeps only
                // ids present in orderindex with this bill type, and billcode is read for the
                // error messages.
                DataTable dt = db.ExecuteSQL(" select  m.a,\r\n                                                    o.billcode\r\n                                            from    dbo.f_split(@nOrderBillIds,',') m\r\n                                            inner join orderindex o on o.billnumberid = m.a\r\n                                            where   isnull(m.a,'')<>''\r\n                                                    and o.billtype = 301 ");
                foreach (DataRow row in dt.Rows)
                {
                    db.AddParameter("@OperatorId", OperatorId);
                    db.AddParameter("@orderid", row["a"].ToString());
                    db.AddParameter("@ifetype", "1");
                    db.AddParameter("@ifktype", "1");
                    // HttpContext.Current is null outside an ASP.NET request, so a call from
                    // anywhere else throws and ends in the catch with that exception's message.
                    db.AddParameter("@clientip", HttpContext.Current.Request.UserHostAddress);
                    db.AddOutputParameter("@errormsg", "");

                    IHashObject hobjrst = db.ExecuteOutputParameterProcedure("Gp_BuyOrderToWmsBuyBill");
                    // A non-empty @errormsg marks this order as failed, and processing continues
                    // with the next order.
                    if (!string.IsNullOrEmpty(hobjrst["@errormsg"].ToString()))
                    {
                        if (!string.IsNullOrEmpty(errmsg))
                        {
                            errmsg = errmsg + "\n" + string.Format("采购订单{0}生成采购入库单失败，原因{1}", row["billcode"].ToString(), hobjrst["@errormsg"].ToString());
                        }
                        else
                            errmsg = string.Format("采购订单{0}生成采购入库单失败，原因{1}", row["billcode"].ToString(), hobjrst["@errormsg"].ToString());
                    }
                }
                // Title and errorinfo are set only when at least one order failed; otherwise both
                // stay empty.
                if (!string.IsNullOrEmpty(errmsg))
                {
                    hobj["title"] = "生成采购入库单据失败结果";
                    hobj["errorinfo"] = errmsg;
                }
            }
            catch (Exception ex)
            {
                hobj["title"] = "生成采购入库单据失败结果";
                hobj["errorinfo"] = ex.Message;

            }

            return hobj;
        }


        /// <summary>
        /// Same flow as doBuyOrderToBuyBill, but with bill type 300 in the query and the sale
        /// conversion procedure.
        /// </summary>
        public static IHashObject doSaleOrderToSaleBill(DbHelper db, string OperatorId, string nOrderBillIds)
        {
            IHashObject hobj = new HashObject();
            hobj["title"] = "";
            hobj["errorinfo"] = "";
            try
            {
                string errmsg = string.Empty;
                db.AddParameter("@nOrderBillIds", nOrderBillIds);
                DataTable dt = db.ExecuteSQL(" select  m.a,\r\n                                                    o.billcode\r\n                                            from    dbo.f_split(@nOrderBillIds,',') m\r\n                                            inner join orderindex o on o.billnumberid = m.a\r\n                                            where   isnull(m.a,'')<>''\r\n                                                    and o.billtype = 300 ");
                foreach (DataRow row in dt.Rows)
                {
                    db.AddParameter("@OperatorId", OperatorId);
                    db.AddParameter("@orderid", row["a"].ToString());
                    db.AddParameter("@ifetype", "1");
                    db.AddParameter("@ifktype", "1");
                    db.AddParameter("@clientip", HttpContext.Current.Request.UserHostAddress);
                    db.AddOutputParameter("@errormsg", "");

                    // Each order gets its own procedure call, so one failure does not stop the
                    // later orders.
                    IHashObject hobjrst = db.ExecuteOutputParameterProcedure("Gp_SaleOrderToWmsSaleBill");
                    if (!string.IsNullOrEmpty(hobjrst["@errormsg"].ToString()))
                    {
                        if (!string.IsNullOrEmpty(errmsg))
                        {
                            errmsg = errmsg + "\n" + string.Format("销售订单{0}生成销售出库单失败，原因{1}", row["billcode"].ToString(), hobjrst["@errormsg"].ToString());
                        }
                        else
                            errmsg = string.Format("销售订单{0}生成销售出库单失败，原因{1}", row["billcode"].ToString(), hobjrst["@errormsg"].ToString());
                    }
                }
                if (!string.IsNullOrEmpty(errmsg))
                {
                    hobj["title"] = "生成销售出库单据失败结果";
                    hobj["errorinfo"] = errmsg;
                }
            }
            catch (Exception ex)
            {
                hobj["title"] = "生成销售出库单据失败结果";
                hobj["errorinfo"] = ex.Message;

            }

            return hobj;
        }
    }
}
