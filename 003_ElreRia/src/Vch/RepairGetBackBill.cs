/*
 * Get-back repair bill page and helper. The page puts the mode and state lists, the save
 * permission and field visibility into Context, and the helper handles bills of
 * BillType.WX_GETBACK_VCHTYPE. Loading reads the header with LoadRepairBillIndex, then attaches
 * rows with trimmed serial and jiejianserial. Saving goes through PassWxGetBack.
 */
using System;
using Galbenia.Web.Ajax;
using Galbenia.Web.Script;
using ElreRia.Common;
using ElreRia.Service;

namespace ElreRia.Vch
{
    [NeedLogin]
    public class RepairGetBackBill : GoodsBill
    {
        public override void Initialize()
        {
		    base.Initialize();
            Context["RepairMode"] = RepairBillUtils.GetRepairMode();
            Context["State"] = RepairBillUtils.GetState();
            bool canSave = Limit.CheckLimit(OperatorLimit.LIMIT_WX_GETBACK_BILL_VCHPASS);
            AddClientContext("VaildataSave", canSave, true);
            // Uses three rows fewer than the base default, read after base.Initialize has run.
            // BalanceProcess is true only when the GridReadOnly text is exactly "1".
            Context["DefaultRowCount"] = Convert.ToInt32(Context["DefaultRowCount"]) - 3;
            Context["BalanceProcess"] = Context["GridReadOnly"].ToString() == "1";

            OperatorBillAuthority authority = new OperatorBillAuthority(UserInfo.UserID,Convert.ToString(BillType.WX_GETBACK_VCHTYPE));
            Context["wxtotalVisible"] = authority.CanShow("wxtotal");
            Context["commentVisible"] = authority.CanShow("comment");
        }

        protected override IGoodsBillHelper CreateBillHelper(DbHelper dbHelper)
        {
            return new RepairGetBackBillHelper(dbHelper);
        }
    }

    public class RepairGetBackBillHelper : GoodsBillHelper
    {
        public RepairGetBackBillHelper(DbHelper dbHelper)
            : base(dbHelper)
        {
        }

        public override IHashObject NewBill()//新建时弹出的一些业务参数
        {
            return BillUtils.NewGoodsBill(dbHelper, BillType.WX_GETBACK_VCHTYPE);
        }

        public override IHashObject LoadBill(int billnumberId)
        {
            IHashObject bill = RepairBillUtils.LoadRepairBillIndex(dbHelper, billnumberId);
            if (bill == null)
                return null;
            // Details are loaded with the fixed get-back type rather than the header's billtype.
            RepairBillUtils.LoadGetBackBillDetail(dbHelper, bill);
            return bill;
        }

        public override IHashObjectList SaveBill(IHashObject bill)
        {
            PassWxGetBack helper = new PassWxGetBack();
            return helper.Pass(bill);
        }
    }
}
