/*
 * Replacement repair bill page and helper. The page puts the mode, state and property lists plus
 * permission flags into Context, and the helper creates, loads and saves bills of
 * BillType.WX_REPLACE_VCHTYPE. Loading reads the header with LoadRepairBillIndex, then
 * LoadChangeBillDetail attaches rows with every qty set to 1. Saving goes through PassWxReplace.
 */
using System;
using Galbenia.Web.Ajax;
using Galbenia.Web.Script;
using ElreRia.Common;
using ElreRia.Service;

namespace ElreRia.Vch
{
    [NeedLogin]
    public class RepairChangeBill : GoodsBill
    {
        public override void Initialize()
        {
		    base.Initialize();
            Context["RepairMode"] = RepairBillUtils.GetRepairMode();
            Context["State"] = RepairBillUtils.GetState();
            Context["WxProperty"] = RepairBillUtils.GetWxProperty();
            bool canSave = Limit.CheckLimit(OperatorLimit.LIMIT_WX_REPLACE_BILL_VCHPASS);
            AddClientContext("VaildataSave", canSave, true);
            // Uses three rows fewer than the base default. This reads values that base.Initialize
            // left in Context, so the call order matters. BalanceProcess is true only when the
            // GridReadOnly text is exactly "1".
            Context["DefaultRowCount"] = Convert.ToInt32(Context["DefaultRowCount"]) - 3;
            Context["BalanceProcess"] = Context["GridReadOnly"].ToString() == "1";

            OperatorBillAuthority authority = new OperatorBillAuthority(UserInfo.UserID,Convert.ToString(BillType.WX_REPLACE_VCHTYPE));
            Context["wxtotalVisible"] = authority.CanShow("wxtotal");
            Context["commentVisible"] = authority.CanShow("comment");
        }

        protected override IGoodsBillHelper CreateBillHelper(DbHelper dbHelper)
        {
            return new RepairChangeBillHelper(dbHelper);
        }
    }

    public class RepairChangeBillHelper : GoodsBillHelper
    {
        public RepairChangeBillHelper(DbHelper dbHelper)
            : base(dbHelper)
        {
        }

        public override IHashObject NewBill()//新建时弹出的一些业务参数
        {
            return BillUtils.NewGoodsBill(dbHelper, BillType.WX_REPLACE_VCHTYPE);
        }

        public override IHashObject LoadBill(int billnumberId)
        {
            // A null header, meaning not exactly one matching row, is returned without loading
            // details.
            IHashObject bill = RepairBillUtils.LoadRepairBillIndex(dbHelper, billnumberId);
            if (bill == null)
                return null;
            RepairBillUtils.LoadChangeBillDetail(dbHelper, bill);//明细
            return bill;
        }

        public override IHashObjectList SaveBill(IHashObject bill)
        {
            PassWxReplace helper = new PassWxReplace();
            return helper.Pass(bill);
        }
    }
}
