/*
 * Each member's value is set explicitly, so reordering members keeps its number. Casting an int
 * that has no member, such as 5, still gives a BillType, just one with no name.
 */
namespace WmsTransfer
{
    /// <summary>
    /// 单据类型：ERP单据、WMS出入库类型、商店下载单据（11、45、36、4 与 DownLoadBill 的 billtype 相同）
    /// </summary>
    public enum BillType
    {
        GatherMoneyBill = 4,
        InboundAllocate = 7,
        OutboundAllocate = 8,
        OutboundSalesRefund = 9,
        OutboundPurchaseRefund = 10,
        OutSaleBill = 11,
        ExpendBill = 36,
        SaleBackBill = 45,
        BuyIn = 101,
        SaleBackIn = 102,
        SaleOut = 103,
        BuyBackOut = 104,
        ProductOrder_In = 105,
        ProductOrder_Out = 106
    }
}
