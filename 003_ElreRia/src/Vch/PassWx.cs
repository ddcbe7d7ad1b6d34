/*
 * Pass runs CheckBill first and returns a one-row error list if it fails. Only after that does it
 * open its own DbHelper and transaction, call Save, and then commit, or roll back and rethrow.
 * Save sends the header fields as text parameters to Gp_SaveWxBillIndex, takes the new bill number
 * from its return value, and calls Gp_InsertWxBill once per detail line. Each subclass only sets
 * the bill type, the right required and whether serials are wrapped.
 */
using System;
using System.Collections;
using System.Globalization;
using Galbenia.Web.Script;
using ElreRia.Common;

namespace ElreRia.Vch
{
    /// <summary>
    /// 维修单据过账：检查权限和明细，在一个事务里保存单头（Gp_SaveWxBillIndex）和明细
    /// （Gp_InsertWxBill），返回结果列表{type, msg, billnumberid}
    /// </summary>
    public abstract class PassWx
    {
        // 与单头加载时的字段同名的单头字段
        private static readonly string[] IndexFields = { "billnumberid", "billcode", "billdate", "etypeid", "dtypeid",
            "btypeid", "ktypeid", "ktypeid2", "ktypeid3", "alertday", "explain", "comment", "atypeid", "totalinmoney",
            "totalmoney", "preference", "wxmanid", "linkman", "linktel", "linkaddr", "jiejianbillnumberid", "jiejianid",
            "baoxiubillnumberid", "baoxiuid", "ifwx", "buydate", "serial", "wxtotal", "ptypeid", "errdes" };
        /// <summary>
        /// Each name here becomes a parameter "@" plus the name. typeid, serial and jiejianserial
        /// are added separately.
        /// </summary>
        private static readonly string[] DetailFields = { "qty", "price", "total", "repairmode", "baoxiu", "state",
            "wxproperty", "errdes", "comment" };

        /// <summary>
        /// Pass's using statement assigns and disposes this helper, so Save can use it only while
        /// Pass is running.
        /// </summary>
        protected DbHelper dbHelper;
        private int vchType;
        private OperatorLimit passLimit;
        private bool wrapSerial;

        /// <summary>
        /// wrapSerial：明细序列号存储时两端各加一个";"，加载时由RepairBillUtils去掉
        /// </summary>
        protected PassWx(int vchType, OperatorLimit passLimit, bool wrapSerial)
        {
            this.vchType = vchType;
            this.passLimit = passLimit;
            this.wrapSerial = wrapSerial;
        }

        public IHashObjectList Pass(IHashObject bill)
        {
            IHashObjectList result = new HashObjectList();
            string error = CheckBill(bill);
            if (error != null)
            {
                result.Add(CreateResult("error", error, -1));
                return result;
            }
            // The connection opens only after CheckBill passes, so a rejected bill opens no
            // connection in this method.
            using (dbHelper = AppUtils.CreateDbHelper())
            {
                dbHelper.BeginTransaction();
                try
                {
                    int billnumberId = Save(bill);
                    dbHelper.CommitTransaction();
                    result.Add(CreateResult("ok", "保存成功", billnumberId));
                }
                catch (Exception)
                {
                    // Rolls back only while the transaction is still open, then rethrows, so the
                    // caller gets the original exception instead of a result list.
                    if (dbHelper.HasBegunTransaction)
                        dbHelper.RollbackTransaction();
                    throw;
                }
            }
            return result;
        }

        private string CheckBill(IHashObject bill)
        {
            // The rights check runs first, so an operator without the right gets that message even
            // for a bill with no detail lines.
            if (!Limit.CheckLimit(passLimit))
                return "您没有保存该单据的权限";
            // A details value that is not an IList is treated the same as no detail lines.
            IList details = bill["details"] as IList;
            if (details == null || details.Count == 0)
                return "单据没有明细";
            for (int i = 0; i < details.Count; i++)
            {
                // The message counts rows from 1, so a missing product on the third line gives
                // 第3行.
                if (string.IsNullOrEmpty(Text(((IHashObject)details[i])["typeid"])))
                    return string.Format("第{0}行没有选择商品", i + 1);
            }
            return null;
        }

        private int Save(IHashObject bill)
        {
            foreach (string field in IndexFields)
            {
                dbHelper.AddParameter("@" + field, Text(bill[field]));
            }
            dbHelper.AddParameter("@billtype", Text(vchType));
            dbHelper.AddParameter("@checkman", UserInfo.UserID);
            // A bill without receivevisible is sent as "0".
            dbHelper.AddParameter("@ifhidejiejian", Text(bill.GetValue<bool>("receivevisible", false)));
            // The return value is the new bill number. It links each detail line and is passed
            // back to the caller.
            int billnumberId = dbHelper.ExecuteReturnValueProcedure("Gp_SaveWxBillIndex");

            // CheckBill has already rejected any details value that is not a non-empty IList, so
            // this cast succeeds.
            foreach (IHashObject detail in (IList)bill["details"])
            {
                dbHelper.AddParameter("@billnumberid", Text(billnumberId));
                dbHelper.AddParameter("@ptypeid", Text(detail["typeid"]));
                dbHelper.AddParameter("@serial", Serial(detail["serial"]));
                dbHelper.AddParameter("@jiejianserial", Serial(detail["jiejianserial"]));
                foreach (string field in DetailFields)
                {
                    dbHelper.AddParameter("@" + field, Text(detail[field]));
                }
                dbHelper.ExecuteNonQueryProcedure("Gp_InsertWxBill");
            }
            return billnumberId;
        }

        private string Serial(object value)
        {
            string serial = Text(value);
            // With wrapping, "A1" is stored as ";A1;". A null or empty serial is left as it is, so
            // a bare ";;" is never written.
            return wrapSerial && !string.IsNullOrEmpty(serial) ? ";" + serial + ";" : serial;
        }

        private static string Text(object value)
        {
            if (value == null || value is DBNull)
                return null;
            if (value is bool)
                return (bool)value ? "1" : "0";
            // Null and DBNull become a null parameter, and booleans become "1" or "0". Invariant
            // culture keeps 1234.5 as "1234.5" whatever the server's regional settings are.
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        private static IHashObject CreateResult(string type, string msg, int billnumberId)
        {
            IHashObject result = new HashObject();
            result["type"] = type;
            result["msg"] = msg;
            result["billnumberid"] = billnumberId;
            return result;
        }
    }

    /// <summary>
    /// 报修单（171）过账
    /// </summary>
    public class PassWxCall : PassWx
    {
        /// <summary>
        /// Call-bill serials are stored unwrapped, unlike replace and get-back bills.
        /// </summary>
        public PassWxCall() : base(171, OperatorLimit.LIMIT_WX_CALL_BILL_VCHPASS, false) { }
    }

    /// <summary>
    /// 换机单过账
    /// </summary>
    public class PassWxReplace : PassWx
    {
        public PassWxReplace() : base(BillType.WX_REPLACE_VCHTYPE, OperatorLimit.LIMIT_WX_REPLACE_BILL_VCHPASS, true) { }
    }

    /// <summary>
    /// 取件单过账
    /// </summary>
    public class PassWxGetBack : PassWx
    {
        public PassWxGetBack() : base(BillType.WX_GETBACK_VCHTYPE, OperatorLimit.LIMIT_WX_GETBACK_BILL_VCHPASS, true) { }
    }
}
