/*
 * Lists the operation names used by the transfer code as an enum. Values are implicit, starting at
 * 0 in declaration order, so inserting a member shifts the numbers of all later ones.
 */
using System.ComponentModel;

namespace WmsTransfer.Model
{
    public enum MethodName
    {
        WmsStockInBillAdd,
        WmsStockOutBillAdd,
        WmsStockInTaskQuery,
        WmsStockInTaskDetailQuery,
        WmsStockInBillQuery,
        WmsStockInBillQueryWithTime,
        WmsStockOutBillQuery,
        EShopSaleBillQuery,
        EShopSaleBackBillQuery,
        EShopExpenseBillQuery,
        EShopGatherBillQuery,
        GoodsStocksSync,
        EShopNameQuery,
        PtypeSync,
        PtypeModify,
        PtypeDelete,
        PtypeQuery,
        SkuQuery,
        SkuSync,
        BtypeSync,
        BtypeModify,
        BtypeDelete,
        BtypeQuery,
        EtypeSync,
        EtypeModify,
        EtypeDelete,
        EtypeQuery,
        StockSync,
        StockModify,
        StockDelete,
        StockQuery,        
        ItemsQuery,
        AccountQuery,
        FreightQuery,
        /// <summary>
        /// Bind is the only member with a Description, "login", which differs both from its own
        /// name and from the separate Login member.
        /// </summary>
        [Description("login")]
        Bind,
        CargoSync,
        DepartmentSync,
        Login
    }
}
