/*
 * Repair-call bill page and its helper. RepairCallBill fills client context, exposes two lookup
 * web methods and creates a RepairCallBillHelper for bill work. The helper creates new bills as
 * type 171 and loads a bill by reading the header through RepairBillUtils.LoadRepairBillIndex and
 * then attaching detail rows. Saving goes through PassWxCall.
 */
using System;
using Galbenia.Web.Ajax;
using Galbenia.Web.Script;
using ElreRia.Common;
using ElreRia.Service;

namespace ElreRia.Vch
{
    [NeedLogin]
    public class RepairCallBill : GoodsBill
    {
        public override void Initialize()
        {
		    base.Initialize();
            // This must run after base.Initialize, because DefaultRowCount is read back from
            // Context below. The save permission is sent to the client as VaildataSave.
            bool canSave = Limit.CheckLimit(OperatorLimit.LIMIT_WX_CALL_BILL_VCHPASS);
            AddClientContext("VaildataSave", canSave, true);
            // One row fewer than the base default.
            Context["DefaultRowCount"] = Convert.ToInt32(Context["DefaultRowCount"]) - 1;
            Context["RepairMode"] = RepairBillUtils.GetRepairMode();
            Context["BaoXiu"] = RepairBillUtils.GetBaoXiu();

            // Field visibility is checked against bill type 171, the same type that NewBill uses.
            OperatorBillAuthority authority = new OperatorBillAuthority(UserInfo.UserID,Convert.ToString(171));
            Context["expenseVisible"] = authority.CanShow("expense");
            Context["commentVisible"] = authority.CanShow("comment");
        }

        protected override IGoodsBillHelper CreateBillHelper(DbHelper dbHelper)
        {
            return new RepairCallBillHelper(dbHelper);
        }

        [WebMethod]
        public IHashObject GetErrDes(IHashObject filterStr)
        {
            // Each call opens its own DbHelper and disposes it once the lookup returns.
            using (DbHelper dbHelper = AppUtils.CreateDbHelper())
            {
                RepairCallBillHelper helper = new RepairCallBillHelper(dbHelper);
                return helper.GetErrDes(filterStr);
            }
        }

        [WebMethod]
        public IHashObject GetEtype(IHashObject filterStr)
        {
            using (AppUtils.CreateDbHelper())
            {
                return BillUtils.QueryBaseInfo("1", Convert.ToString(filterStr["filterstr"]));
            }
        }
    }

    public class RepairCallBillHelper : GoodsBillHelper
    {
        public RepairCallBillHelper(DbHelper dbHelper)
            : base(dbHelper)
        {
        }

        public override IHashObject NewBill()//新建时弹出的一些业务参数
        {
            return BillUtils.NewGoodsBill(dbHelper, 171);//171是报修单
        }

        public override IHashObject LoadBill(int billnumberId)
        {
            IHashObject bill = RepairBillUtils.LoadRepairBillIndex(dbHelper, billnumberId);
            if (bill == null)
                return null;
            // Details are attached to the same header object that LoadRepairBillIndex built. A
            // header that did not match exactly one row returns null above, before any details are
            // loaded.
            RepairBillUtils.LoadReceiveCallBillDetail(dbHelper, bill);
            return bill;
        }

        public override IHashObjectList SaveBill(IHashObject bill)
        {
            PassWxCall helper = new PassWxCall();
            return helper.Pass(bill);
        }

        public IHashObject GetErrDes(IHashObject filterStr)
        {
            return RepairBillUtils.GetErrDes(dbHelper, filterStr);
        }
    }
}
