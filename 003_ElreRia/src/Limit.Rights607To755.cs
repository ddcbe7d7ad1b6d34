/*
 * Exposes operator permissions as static read-only boolean properties, one per permission code.
 * They are grouped by module: repair service lookups and reports, repair master data with add,
 * edit, delete and print verbs, product and stock-count controls, bill handling, sales and
 * purchase reports, consignment statements, transfer and loan bills, and product and serial-number
 * queries. Every getter does the same single step: it passes its own constant from
 * ElreRia.Common.OperatorLimit to GetValue and returns that result unchanged. So no property
 * stores state, caches a result or reads another property, and callers may read the flags in any
 * order, each read asking GetValue again.
 */
namespace ElreRia {
    /// <summary>
    /// 权限通用类
    /// </summary>
    public static partial class Limit {
        /// <summary>
        /// 回话查询权限
        /// </summary>
        public static bool LIMIT_REPAIRTALKBACKAWOKE_QUERY
        {
            // Returns exactly what GetValue reports for the OperatorLimit constant of the same
            // name. That one-to-one naming holds for every property here, so a new flag is added
            // by copying a getter and renaming the property and the constant together. There is no
            // setter, so screens can read this permission through the class but never change it.
            get{ return GetValue(ElreRia.Common.OperatorLimit.LIMIT_REPAIRTALKBACKAWOKE_QUERY); }
        }
        /// <summary>
        /// 面试结果查询权限
        /// </summary>
        public static bool LIMIT_REPAIRINTERVIEWCONTION_QUERY
        {
            // Same single-lookup pattern as the flag above. Nothing is cached in this class, so if
            // GetValue starts reporting a different value for this code, the very next read of the
            // property returns the new value.
            get{ return GetValue(ElreRia.Common.OperatorLimit.LIMIT_REPAIRINTERVIEWCONTION_QUERY); }
        }
        /// <summary>
        /// 保险到期查询权限
        /// </summary>
        public static bool LIMIT_INSURANCEEXPIRE_QUERY
        {
            // The result depends only on what GetValue returns for this one code. No other expiry,
            // alert or repair flag is consulted, so holding a neighbouring permission never makes
            // this read true.
            get{ return GetValue(ElreRia.Common.OperatorLimit.LIMIT_INSURANCEEXPIRE_QUERY); }
        }
        /// <summary>
        /// 年检到期通知查询
        /// </summary>
        public static bool LIMIT_YEARCHECKALERT_QUERY
        {
            // Annual-inspection alerts use their own code, separate from the insurance-expiry flag
            // above. An operator can therefore be allowed one alert list and refused the other.
            get{ return GetValue(ElreRia.Common.OperatorLimit.LIMIT_YEARCHECKALERT_QUERY); }
        }
        /// <summary>
        /// 修理费用维护权限
        /// </summary>
        public static bool LIMIT_REPAIRCOST_ANSI
        {
            // Repair-cost maintenance is checked on its own constant, independent of the repair
            // query flags around it; granting a query flag does not grant this one, or the
            // reverse.
            get{ return GetValue(ElreRia.Common.OperatorLimit.LIMIT_REPAIRCOST_ANSI); }
        }
        /// <summary>
        /// 作业类型查看权限
        /// </summary>
        public static bool LIMIT_REPAIROPERATORTYPE_QUERY
        {
            // Query permission for job types; like every flag here it only reports a boolean, and
            // the calling screen decides what to hide or block when it reads false.
            get{ return GetValue(ElreRia.Common.OperatorLimit.LIMIT_REPAIROPERATORTYPE_QUERY); }
        }
        /// <summary>
        /// 外出维修车辆
        /// </summary>
        public static bool LIMIT_OUTSERVICECAR_QUERY
        {
            // Outside-service vehicles have a dedicated code, so this list can be restricted
            // without touching the other repair queries.
            get{ return GetValue(ElreRia.Common.OperatorLimit.LIMIT_OUTSERVICECAR_QUERY); }
        }
        /// <summary>
        /// 进店次数权限
        /// </summary>
        public static bool LIMIT_REPAIRJDCARTIMES_QUERY
        {
            // Visit-count query flag; one GetValue call, nothing derived from other permissions.
            get{ return GetValue(ElreRia.Common.OperatorLimit.LIMIT_REPAIRJDCARTIMES_QUERY); }
        }
        /// <summary>
        /// 维修统计
        /// </summary>
        public static bool LIMIT_CAREEPAIRCONTDION_QUERY {
            // Repair statistics report. The getter does nothing but the lookup; it opens no report
            // and records nothing, so any enforcement happens in the code that reads the flag.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_CAREEPAIRCONTDION_QUERY); }
        }
        /// <summary>
        /// 维修收入统计
        /// </summary>
        public static bool LIMIT_QP_SALEANDREPAIRINPUTACTION_QUERY {
            // Uses a constant distinct from the repair statistics flag above, so the two reports
            // can be granted independently even though both cover repair figures.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_QP_SALEANDREPAIRINPUTACTION_QUERY); }
        }
        /// <summary>
        /// 维修毛利分析
        /// </summary>
        public static bool LIMIT_REPAIRSALECOSTFX_QUERY {
            // Repair margin analysis and the repair margin statistics flag that follows pass two
            // different constants, so an operator may be allowed one margin report and refused the
            // other.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_REPAIRSALECOSTFX_QUERY); }
        }
        /// <summary>
        /// 维修毛利统计
        /// </summary>
        public static bool LIMIT_QPBINTEANSI_QUERY {
            // Second margin report flag; it does not read the analysis flag above.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_QPBINTEANSI_QUERY); }
        }
        /// <summary>
        /// 维修工具出入库统计
        /// </summary>
        public static bool LIMIT_QP_TOOLINPUTSREPORT {
            // Tool movement report permission. It is a separate code from LIMIT_TOOLINSTOCK and
            // LIMIT_TOOLOUTSTOCK further down, so report access and tool bill access are granted
            // separately.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_QP_TOOLINPUTSREPORT); }
        }

        /// <summary>
        /// 退查类型
        /// </summary>
        public static bool LIMIT_BACKTYPE
        {
            // Base flag for the return-check type screen. The _ADD, _EDIT, _DEL and _PRINT flags
            // that follow each pass only their own constant and never read this one. A caller that
            // needs "may open and may delete" must therefore test both properties. Example:
            // GetValue true for LIMIT_BACKTYPE and false for LIMIT_BACKTYPE_DEL gives
            // LIMIT_BACKTYPE true and LIMIT_BACKTYPE_DEL false.
            get{ return GetValue(ElreRia.Common.OperatorLimit.LIMIT_BACKTYPE); }
        }

        /// <summary>
        /// 退查类型-增加
        /// </summary>
        public static bool LIMIT_BACKTYPE_ADD
        {
            // Add permission for return-check types, checked alone; it can read true even when the
            // base flag above reads false.
            get{ return GetValue(ElreRia.Common.OperatorLimit.LIMIT_BACKTYPE_ADD); }
        }

        /// <summary>
        /// 退查类型-修改
        /// </summary>
        public static bool LIMIT_BACKTYPE_EDIT
        {
            // Edit permission, independent of add and delete; a screen that offers inline editing
            // should read this flag rather than the add flag.
            get{ return GetValue(ElreRia.Common.OperatorLimit.LIMIT_BACKTYPE_EDIT); }
        }

        /// <summary>
        /// 退查类型-删除
        /// </summary>
        public static bool LIMIT_BACKTYPE_DEL
        {
            // Delete permission; since it is its own code, removing it leaves add and edit
            // untouched.
            get{ return GetValue(ElreRia.Common.OperatorLimit.LIMIT_BACKTYPE_DEL); }
        }

        /// <summary>
        /// 退查类型-打印
        /// </summary>
        public static bool LIMIT_BACKTYPE_PRINT
        {
            // Print permission for the return-check type list, separate from viewing it.
            get{ return GetValue(ElreRia.Common.OperatorLimit.LIMIT_BACKTYPE_PRINT); }
        }

        /// <summary>
        /// 救援类型
        /// </summary>
        public static bool LIMIT_SUCCORTYPE
        {
            // Rescue types repeat the five-flag layout of return-check types: this base flag plus
            // add, edit, delete and print, each on its own constant with no flag reading another.
            get{ return GetValue(ElreRia.Common.OperatorLimit.LIMIT_SUCCORTYPE); }
        }

        /// <summary>
        /// 救援类型-增加
        /// </summary>
        public static bool LIMIT_SUCCORTYPE_ADD
        {
            // Add permission for rescue types; independent of the base flag above.
            get{ return GetValue(ElreRia.Common.OperatorLimit.LIMIT_SUCCORTYPE_ADD); }
        }

        /// <summary>
        /// 救援类型-修改
        /// </summary>
        public static bool LIMIT_SUCCORTYPE_EDIT
        {
            // Edit permission for rescue types.
            get{ return GetValue(ElreRia.Common.OperatorLimit.LIMIT_SUCCORTYPE_EDIT); }
        }

        /// <summary>
        /// 救援类型-删除
        /// </summary>
        public static bool LIMIT_SUCCORTYPE_DEL
        {
            // Delete permission for rescue types; its value depends only on its own code.
            get{ return GetValue(ElreRia.Common.OperatorLimit.LIMIT_SUCCORTYPE_DEL); }
        }

        /// <summary>
        /// 救援类型-打印
        /// </summary>
        public static bool LIMIT_SUCCORTYPE_PRINT
        {
            // Print permission for rescue types, closing the five-flag set.
            get{ return GetValue(ElreRia.Common.OperatorLimit.LIMIT_SUCCORTYPE_PRINT); }
        }

        /// <summary>
        /// 救援费用明细
        /// </summary>
        public static bool LIMIT_SUCCORCHARGEITEMS
        {
            // Rescue charge items follow the same base-plus-four-verbs layout. Their codes differ
            // from the rescue type codes, so permission on the type list does not carry over to
            // the charge item list.
            get{ return GetValue(ElreRia.Common.OperatorLimit.LIMIT_SUCCORCHARGEITEMS); }
        }

        /// <summary>
        /// 救援费用明细-增加
        /// </summary>
        public static bool LIMIT_SUCCORCHARGEITEMS_ADD
        {
            // Add permission for rescue charge items.
            get{ return GetValue(ElreRia.Common.OperatorLimit.LIMIT_SUCCORCHARGEITEMS_ADD); }
        }

        /// <summary>
        /// 救援费用明细-修改
        /// </summary>
        public static bool LIMIT_SUCCORCHARGEITEMS_EDIT
        {
            // Edit permission for rescue charge items.
            get{ return GetValue(ElreRia.Common.OperatorLimit.LIMIT_SUCCORCHARGEITEMS_EDIT); }
        }

        /// <summary>
        /// 救援费用明细-删除
        /// </summary>
        public static bool LIMIT_SUCCORCHARGEITEMS_DEL
        {
            // Delete permission for rescue charge items.
            get{ return GetValue(ElreRia.Common.OperatorLimit.LIMIT_SUCCORCHARGEITEMS_DEL); }
        }

        /// <summary>
        /// 救援费用明细-打印
        /// </summary>
        public static bool LIMIT_SUCCORCHARGEITEMS_PRINT
        {
            // Print permission for rescue charge items.
            get{ return GetValue(ElreRia.Common.OperatorLimit.LIMIT_SUCCORCHARGEITEMS_PRINT); }
        }

        /// <summary>
        /// 常用保险公司
        /// </summary>
        public static bool LIMIT_INSURANCEAUTO_INFO
        {
            // Base flag for the frequently used insurer list, again followed by add, edit, delete
            // and print flags that are checked separately from it.
            get{ return GetValue(ElreRia.Common.OperatorLimit.LIMIT_INSURANCEAUTO_INFO); }
        }

        /// <summary>
        /// 常用保险公司-增加
        /// </summary>
        public static bool LIMIT_INSURANCEAUTO_INFO_ADD
        {
            // Add permission for the insurer list.
            get{ return GetValue(ElreRia.Common.OperatorLimit.LIMIT_INSURANCEAUTO_INFO_ADD); }
        }

        /// <summary>
        /// 常用保险公司-修改
        /// </summary>
        public static bool LIMIT_INSURANCEAUTO_INFO_EDIT
        {
            // Edit permission for the insurer list.
            get{ return GetValue(ElreRia.Common.OperatorLimit.LIMIT_INSURANCEAUTO_INFO_EDIT); }
        }

        /// <summary>
        /// 常用保险公司-删除
        /// </summary>
        public static bool LIMIT_INSURANCEAUTO_INFO_DEL
        {
            // Delete permission for the insurer list; reading false here does not affect the add
            // or edit flags.
            get{ return GetValue(ElreRia.Common.OperatorLimit.LIMIT_INSURANCEAUTO_INFO_DEL); }
        }

        /// <summary>
        /// 常用保险公司-打印
        /// </summary>
        public static bool LIMIT_INSURANCEAUTO_INFO_PRINT
        {
            // Print permission for the insurer list.
            get{ return GetValue(ElreRia.Common.OperatorLimit.LIMIT_INSURANCEAUTO_INFO_PRINT); }
        }

        /// <summary>
        /// 年检基础资料
        /// </summary>
        public static bool LIMIT_YEARCHECK_INFO
        {
            // Base flag for annual-inspection master data; its four verb flags below each use
            // their own code, and none of them reads this flag.
            get{ return GetValue(ElreRia.Common.OperatorLimit.LIMIT_YEARCHECK_INFO); }
        }

        /// <summary>
        /// 年检基础资料-增加
        /// </summary>
        public static bool LIMIT_YEARCHECK_INFO_ADD
        {
            // Add permission for annual-inspection data.
            get{ return GetValue(ElreRia.Common.OperatorLimit.LIMIT_YEARCHECK_INFO_ADD); }
        }

        /// <summary>
        /// 年检基础资料-修改
        /// </summary>
        public static bool LIMIT_YEARCHECK_INFO_EDIT
        {
            // Edit permission for annual-inspection data.
            get{ return GetValue(ElreRia.Common.OperatorLimit.LIMIT_YEARCHECK_INFO_EDIT); }
        }

        /// <summary>
        /// 年检基础资料-删除
        /// </summary>
        public static bool LIMIT_YEARCHECK_INFO_DEL
        {
            // Delete permission for annual-inspection data.
            get{ return GetValue(ElreRia.Common.OperatorLimit.LIMIT_YEARCHECK_INFO_DEL); }
        }

        /// <summary>
        /// 年检基础资料-打印
        /// </summary>
        public static bool LIMIT_YEARCHECK_INFO_PRINT
        {
            // Print permission for annual-inspection data.
            get{ return GetValue(ElreRia.Common.OperatorLimit.LIMIT_YEARCHECK_INFO_PRINT); }
        }

        /// <summary>
        /// 工具入库[修理服务]
        /// </summary>
        public static bool LIMIT_TOOLINSTOCK
        {
            // Tool stock-in and the tool stock-out flag below are two codes, so an operator can be
            // allowed to receive tools without being allowed to issue them.
            get{ return GetValue(ElreRia.Common.OperatorLimit.LIMIT_TOOLINSTOCK); }
        }

        /// <summary>
        /// 工具出库[修理服务]
        /// </summary>
        public static bool LIMIT_TOOLOUTSTOCK
        {
            // Tool stock-out permission; independent of the stock-in flag above and of the tool
            // movement report flag.
            get{ return GetValue(ElreRia.Common.OperatorLimit.LIMIT_TOOLOUTSTOCK); }
        }

        /// <summary>
        /// 修理结算单-审核
        /// </summary>
        public static bool LIMIT_QP_REPAIRBALANCEBILL_VCHPASS
        {
            // Audit permission on the repair settlement bill. It is separate from the _LOAD flag
            // that follows, so an operator may audit without pulling in expenses, or the reverse.
            get{ return GetValue(ElreRia.Common.OperatorLimit.LIMIT_QP_REPAIRBALANCEBILL_VCHPASS); }
        }

        /// <summary>
        /// 修理结算单-拉入补录支出费用
        /// </summary>
        public static bool LIMIT_QP_REPAIRBALANCEBILL_LOAD
        {
            // Permission to pull supplementary expenses into the repair settlement bill. The same
            // kind of permission exists below as separate codes for rescue bills, return-check
            // bills and custom insurance drafts, so granting it for one bill type never grants it
            // for another.
            get{ return GetValue(ElreRia.Common.OperatorLimit.LIMIT_QP_REPAIRBALANCEBILL_LOAD); }
        }

        /// <summary>
        /// 来店维修预约单
        /// </summary>
        public static bool LIMIT_BESPOKEREPAIR_QUERY
        {
            // Query permission for in-store repair appointments, one lookup on its own code.
            get{ return GetValue(ElreRia.Common.OperatorLimit.LIMIT_BESPOKEREPAIR_QUERY); }
        }

        /// <summary>
        /// 救援单-拉入补录支出费用
        /// </summary> 
        public static bool LIMIT_SUCCORBILL_LOAD
        {
            // Expense pull-in on rescue bills; distinct from the repair settlement version above.
            get{ return GetValue(ElreRia.Common.OperatorLimit.LIMIT_SUCCORBILL_LOAD); }
        }

        /// <summary>
        /// 退查定损单-拉入补录支出费用
        /// </summary> 
        public static bool LIMIT_BACKINGOUTBILL_LOAD
        {
            // Expense pull-in on return-check loss-assessment bills, again its own code.
            get{ return GetValue(ElreRia.Common.OperatorLimit.LIMIT_BACKINGOUTBILL_LOAD); }
        }

        /// <summary>
        /// 自定义车险草稿-拉入补录支出费用
        /// </summary> 
        public static bool LIMIT_LOADDIYDRAFT_LOAD
        {
            // Expense pull-in on custom insurance drafts; last of the four separate _LOAD flags.
            get{ return GetValue(ElreRia.Common.OperatorLimit.LIMIT_LOADDIYDRAFT_LOAD); }
        }

        /// <summary>
        /// 单据浏览权限-单据文件上传
        /// </summary>
        public static bool LIMIT_BILL_UPLOADFILES
        {
            // File upload on bills is gated apart from viewing them, so an operator who may browse
            // bills still needs this flag to attach files.
            get{ return GetValue(ElreRia.Common.OperatorLimit.LIMIT_BILL_UPLOADFILES); }
        }
        #region 商品基础管理

        /// <summary>
        /// 变更商品购销属性
        /// </summary>
        public static bool LIMIT_PTYPE_STOPBUY {
            // Gates changing a product's purchase and sale attributes; a single code, so no
            // broader product permission is consulted here.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_PTYPE_STOPBUY); }
        }
        #endregion

        #region 盘点管理
        /// <summary>
        /// 盘点管理-查看实时库存
        /// </summary>
        public static bool LIMIT_STOCKCHECK_SHOWKCINFO {
            // Controls whether the stock-count screen may show live stock figures; the value comes
            // from this code alone, so a count can be allowed while the live figures stay hidden.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_STOCKCHECK_SHOWKCINFO); }
        }
        #endregion
        #region 单据管理
        /// <summary>
        /// 单据批量反审核审核
        /// </summary>
        public static bool LIMIT_REDOTHER_BILL {
            // Batch un-audit and audit of bills; one code covering both directions, since only one
            // constant is passed.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_REDOTHER_BILL); }
        }
        #endregion
        #region 单据查询
        /// <summary>
        /// 浏览他人单据
        /// </summary>
        public static bool LIMIT_VIEWOTHER_BILL {
            // Viewing other operators' bills. Reading false here is what a caller can use to
            // restrict an operator to their own bills; the getter itself filters nothing.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_VIEWOTHER_BILL); }
        }
        #endregion
        #region 销售查询
        /// <summary>
        /// 销售日排行榜
        /// </summary>
        public static bool LIMIT_SALE_DAY {
            // Daily sales ranking query. The print flag for the same ranking,
            // LIMIT_SALE_DAY_PRINT, is a separate code further down, so viewing and printing are
            // granted independently.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_SALE_DAY); }
        }

        /// <summary>
        /// 销售月排行榜
        /// </summary>
        public static bool LIMIT_SALE_MOTH {
            // Monthly sales ranking query, paired with its own print flag LIMIT_SALE_MOTH_PRINT
            // further down.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_SALE_MOTH); }
        }

        /// <summary>
        /// 业绩分配单
        /// </summary>
        public static bool LIMIT_YEJI_FENPEI {
            // Performance allocation bill; the summary flag below is separate, so the bill and its
            // totals can be granted apart.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_YEJI_FENPEI); }
        }

        /// <summary>
        /// 业绩分配汇总
        /// </summary>
        public static bool LIMIT_YEJI_FENPEI_SUM {
            // Performance allocation summary, its own code.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_YEJI_FENPEI_SUM); }
        }

        #endregion
        #region 销售单据管理

        #region 价格管理

        /// <summary>
        /// 报价报表
        /// </summary>
        public static bool LIMIT_PRICERESPONSE_PRINT {
            // Price management print flags start here. Each report in the group has its own code,
            // so printing one report never implies printing another.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_PRICERESPONSE_PRINT); }
        }

        /// <summary>
        /// 促销报表
        /// </summary>
        public static bool LIMIT_SALEORDER_PRINT {
            // Print permission for the report passed as LIMIT_SALEORDER_PRINT.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_SALEORDER_PRINT); }
        }

        /// <summary>
        /// 销售订单报表
        /// </summary>
        public static bool LIMIT_RETAILSALE_PRINT {
            // Print permission for the report passed as LIMIT_RETAILSALE_PRINT.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_RETAILSALE_PRINT); }
        }

        /// <summary>
        /// 零售销售报表
        /// </summary>
        public static bool LIMIT_SALE_PRINT {
            // Print permission for the report passed as LIMIT_SALE_PRINT.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_SALE_PRINT); }
        }

        /// <summary>
        /// 销售退货报表
        /// </summary>
        public static bool LIMIT_SALE_BACK_PRINT {
            // Sales return report printing, separate from the sales report flag above.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_SALE_BACK_PRINT); }
        }

        /// <summary>
        /// 销售换货报表
        /// </summary>
        public static bool LIMIT_SALE_GOODSEXCHANGE_PRINT {
            // Sales exchange report printing.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_SALE_GOODSEXCHANGE_PRINT); }
        }

        /// <summary>
        /// 送货报表
        /// </summary>
        public static bool LIMIT_GIVE_PRINT {
            // Delivery report printing; the consignment delivery report below uses a different
            // code.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_GIVE_PRINT); }
        }

        /// <summary>
        /// 代销送货报表
        /// </summary>
        public static bool LIMIT_COMMISSION_SALE_SEND_PRINT {
            // Consignment delivery report; the three consignment flags that follow (return, price
            // change, settlement) are each separate codes.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_COMMISSION_SALE_SEND_PRINT); }
        }

        /// <summary>
        /// 代销退货报表
        /// </summary>
        public static bool LIMIT_COMMISSION_SALE_BACK_PRINT {
            // Consignment return report printing.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_COMMISSION_SALE_BACK_PRINT); }
        }

        /// <summary>
        /// 代销调价报表
        /// </summary>
        public static bool LIMIT_COMMISSION_SALE_CHANGE_PRICE_PRINT {
            // Consignment price change report printing.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_COMMISSION_SALE_CHANGE_PRICE_PRINT); }
        }

        /// <summary>
        /// 代销结款报表
        /// </summary>
        public static bool LIMIT_COMMISSION_SALE_GATHERING_PRINT {
            // Consignment settlement report printing.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_COMMISSION_SALE_GATHERING_PRINT); }
        }

        /// <summary>
        /// 价格管理综合报表
        /// </summary>
        public static bool LIMIT_PRICE_MANAGE_INFO_PRINT {
            // Combined price management report; its product-type variant below uses another code.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_PRICE_MANAGE_INFO_PRINT); }
        }

        /// <summary>
        /// 商品类型价格管理综合报表
        /// </summary>
        public static bool LIMIT_STYPE_PRICE_MANAGE_INFO_PRINT {
            // Product-type combined price report, independent of the combined report above.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_STYPE_PRICE_MANAGE_INFO_PRINT); }
        }

        /// <summary>
        /// 单品价格追踪
        /// </summary>
        public static bool LIMIT_PRICE_TRACK_PRINT {
            // Single-item price tracking report.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_PRICE_TRACK_PRINT); }
        }

        /// <summary>
        /// 促销价格查询
        /// </summary>
        public static bool LIMIT_SALE_PROMOTION_PRICE_PRINT {
            // Promotion price query printing, last flag of the price management group.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_SALE_PROMOTION_PRICE_PRINT); }
        }
        #endregion

        #region 变价单据收藏

        /// <summary>
        /// 报价变价收藏-报价汇总表
        /// </summary>
        public static bool LIMIT_PRICERESPONSE_BILL_QUERY_PRINT {
            // Quote summary from saved price-change bills.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_PRICERESPONSE_BILL_QUERY_PRINT); }
        }

        /// <summary>
        /// 促销订单变价收藏-订单汇总表
        /// </summary>
        public static bool LIMIT_SALEORDER_SEARCH_PRINT {
            // Order summary from saved price-change bills; separate from the quote summary above.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_SALEORDER_SEARCH_PRINT); }
        }

        #endregion

        #region 代销统计

        /// <summary>
        /// 代销统计-往来汇总表
        /// </summary>
        public static bool LIMIT_COMMISSION_WBP_STAT_PRINT {
            // Sales-side consignment statements. The purchase side further down has statements
            // with the same descriptions but different constants (LIMIT_COMMISSION_SB_STAT_PRINT
            // and its neighbours), so the sales and purchase versions must be granted separately.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_COMMISSION_WBP_STAT_PRINT); }
        }

        /// <summary>
        /// 代销统计-往来余额表
        /// </summary>
        public static bool LIMIT_COMMISSION_WB_STAT_PRINT {
            // Sales-side consignment balance report.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_COMMISSION_WB_STAT_PRINT); }
        }

        /// <summary>
        /// 代销统计-余额明细表
        /// </summary>
        public static bool LIMIT_COMMISSION_WK_STAT_PRINT {
            // Sales-side consignment balance detail.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_COMMISSION_WK_STAT_PRINT); }
        }

        /// <summary>
        /// 代销统计-往来对账单
        /// </summary>
        public static bool LIMIT_COMMISSION_WJ_STAT_PRINT {
            // Sales-side consignment reconciliation statement.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_COMMISSION_WJ_STAT_PRINT); }
        }
        #endregion
        #endregion
        #region 销售查询-报表查询
        #region 销售分析

        /// <summary>
        /// 送货汇总表-送货报表
        /// </summary>
        public static bool LIMIT_GIVE_P_VCHTYPE_PRINT {
            // The three delivery summary reports here each pass a different constant, so access
            // can differ between the ordinary, consignment and outbound-sale variants.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_GIVE_P_VCHTYPE_PRINT); }
        }

        /// <summary>
        /// 送货汇总表-代销送货报表
        /// </summary>
        public static bool LIMIT_GIVE_B_VCHTYPE_PRINT {
            // Consignment variant of the delivery summary.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_GIVE_B_VCHTYPE_PRINT); }
        }

        /// <summary>
        /// 送货汇总表-出库销售报表
        /// </summary>
        public static bool LIMIT_GIVE_E_VCHTYPE_PRINT {
            // Outbound-sale variant of the delivery summary.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_GIVE_E_VCHTYPE_PRINT); }
        }

        /// <summary>
        /// 送货联单汇总表
        /// </summary>
        public static bool LIMIT_GIVEME_LINK_VCHBILL_PRINT {
            // Linked delivery bill summary, a code separate from the three delivery summaries
            // above.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_GIVEME_LINK_VCHBILL_PRINT); }
        }
        #endregion
        #region 销售统计-统计报表

        /// <summary>
        /// 销售日排行榜
        /// </summary>
        public static bool LIMIT_SALE_DAY_PRINT {
            // Print counterpart of LIMIT_SALE_DAY. Example: GetValue true for LIMIT_SALE_DAY and
            // false for LIMIT_SALE_DAY_PRINT means the daily ranking may be opened but
            // LIMIT_SALE_DAY_PRINT reads false.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_SALE_DAY_PRINT); }
        }

        /// <summary>
        /// 销售月排行榜
        /// </summary>
        public static bool LIMIT_SALE_MOTH_PRINT {
            // Print counterpart of LIMIT_SALE_MOTH, checked independently of it.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_SALE_MOTH_PRINT); }
        }

        /// <summary>
        /// 客户销售明细表
        /// </summary>
        public static bool LIMIT_SALE_REPORT_PRINT {
            // Customer sales detail report printing.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_SALE_REPORT_PRINT); }
        }
        
        /// <summary>
        /// 商品销售统计表
        /// </summary>
        public static bool LIMIT_GOODS_SALE_STAT_PRINT {
            // The product, customer, employee and warehouse sales statistics flags each use their
            // own code, so statistics can be granted per dimension.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_GOODS_SALE_STAT_PRINT); }
        }

        /// <summary>
        /// 客户销售统计表
        /// </summary>
        public static bool LIMIT_CLIENT_SALE_STAT_PRINT {
            // Customer sales statistics printing.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_CLIENT_SALE_STAT_PRINT); }
        }

        /// <summary>
        /// 雇员销售统计表
        /// </summary>
        public static bool LIMIT_EMPLOYEE_SALE_STAT_PRINT {
            // Employee sales statistics printing.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_EMPLOYEE_SALE_STAT_PRINT); }
        }

        /// <summary>
        /// 仓库统计销售表
        /// </summary>
        public static bool LIMIT_STOCK_SALE_STAT_PRINT {
            // Warehouse sales statistics printing.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_STOCK_SALE_STAT_PRINT); }
        }
        #endregion
        #region 销售统计-排行榜
        /// <summary>
        /// 销售成本核算表
        /// </summary>
        public static bool LIMIT_SALE_COST_ASSAY_PRINT {
            // Sales cost accounting report, grouped with the rankings but on its own code.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_SALE_COST_ASSAY_PRINT); }
        }

        /// <summary>
        /// 商品销售排行榜
        /// </summary>
        public static bool LIMIT_PRODUCT_SALE_SORT_PRINT {
            // Product, customer, employee and warehouse sales rankings are four separate codes,
            // granted per ranking.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_PRODUCT_SALE_SORT_PRINT); }
        }
        /// <summary>
        /// 客户销售排行榜
        /// </summary>
        public static bool LIMIT_CLIENT_SALE_SORT_PRINT {
            // Customer sales ranking printing.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_CLIENT_SALE_SORT_PRINT); }
        }

        /// <summary>
        /// 雇员销售排行榜
        /// </summary>
        public static bool LIMIT_EMPLOYEE_SALE_SORT_PRINT {
            // Employee sales ranking printing.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_EMPLOYEE_SALE_SORT_PRINT); }
        }

        /// <summary>
        /// 仓库销售排行榜
        /// </summary>
        public static bool LIMIT_STOCK_SALE_SORT_PRINT {
            // Warehouse sales ranking printing.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_STOCK_SALE_SORT_PRINT); }
        }
        #endregion
        #region 销售统计-销售配送统计表
        /// <summary>
        /// 销售配送统计表-销售配送统计
        /// </summary>
        public static bool LIMIT_SALE_DISTRIBUTING_STAT_PRINT {
            // Sales distribution statistics permission.
            get {
                // Spread over two lines, but like every other flag it returns the GetValue result
                // for its own constant with nothing added.
                return GetValue(ElreRia.Common.OperatorLimit.LIMIT_SALE_DISTRIBUTING_STAT_PRINT);
            }
        }

        /// <summary>
        /// 销售配送统计表-区域销售汇总表
        /// </summary>
        public static bool LIMIT_AREA_SALE_SORT_PRINT {
            // Regional sales summary; separate from the distribution statistics flag above.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_AREA_SALE_SORT_PRINT); }
        }
        #endregion
        #region 销售统计-库存查询

        /// <summary>
        /// 畅销商品提升表
        /// </summary>
        public static bool LIMIT_SALABLE_PTYPE_PRINT {
            // Best-seller report; the slow-seller report below has its own code.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_SALABLE_PTYPE_PRINT); }
        }

        /// <summary>
        /// 滞销商品降价表
        /// </summary>
        public static bool LIMIT_UNSALABLE_PTYPE_PRINT {
            // Slow-seller report printing.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_UNSALABLE_PTYPE_PRINT); }
        }

        #endregion
        #region 销售统计-合作伙伴销售详查

        /// <summary>
        /// 客户部门销售分布统计
        /// </summary>
        public static bool LIMIT_BTYPE_SALE_DIST_PRINT {
            // Customer, employee and warehouse sales distribution reports each use a separate
            // code.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_BTYPE_SALE_DIST_PRINT); }
        }

        /// <summary>
        /// 雇员销售分布统计
        /// </summary>
        public static bool LIMIT_EMPLOYEE_SALE_DIST_PRINT {
            // Employee sales distribution printing.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_EMPLOYEE_SALE_DIST_PRINT); }
        }

        /// <summary>
        /// 仓库销售分布统计
        /// </summary>
        public static bool LIMIT_KTYPE_SALE_DIST_PRINT {
            // Warehouse sales distribution printing.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_KTYPE_SALE_DIST_PRINT); }
        }
        #endregion
        #region 销售统计-综合分析

        /// <summary>
        /// 单品销售分析
        /// </summary>
        public static bool LIMIT_SINGLE_PRODUCT_ANALYSE_PRINT {
            // Single-product sales analysis printing.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_SINGLE_PRODUCT_ANALYSE_PRINT); }
        }

        /// <summary>
        /// 销售订单预警表
        /// </summary>
        public static bool LIMIT_SALE_ORDER_ALERM_PRINT {
            // Sales order alert report printing.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_SALE_ORDER_ALERM_PRINT); }

        }

        /// <summary>
        /// 销售月同比统计
        /// </summary>
        public static bool LIMIT_SALE_MONTH_COMP_PRINT {
            // Month-on-month sales comparison; same single lookup as the flags around it.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_SALE_MONTH_COMP_PRINT); }

        }

        /// <summary>
        /// 商品销售月报
        /// </summary>
        public static bool LIMIT_SALE_PTYPEMONTH_QUERY_PRINT {
            // Product and customer monthly sales reports are two codes, granted separately.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_SALE_PTYPEMONTH_QUERY_PRINT); }
        }

        /// <summary>
        /// 客户销售月报
        /// </summary>
        public static bool LIMIT_SALE_BTYPEMONTH_QUERY_PRINT {
            // Customer monthly sales report printing.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_SALE_BTYPEMONTH_QUERY_PRINT); }
        }
        /// <summary>
        /// 客户流失率报表
        /// </summary>
        public static bool LIMIT_QP_LOSEBTYPEANSI_PRINT {
            // Customer loss-rate report printing.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_QP_LOSEBTYPEANSI_PRINT); }
        }

        /// <summary>
        /// 销售统计-库存分析
        /// </summary>
        public static bool LIMIT_SALE_STAT_STOCKQUERY_PRINT {
            // Stock analysis within sales statistics, separate from the stock-count live figures
            // flag.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_SALE_STAT_STOCKQUERY_PRINT); }
        }
        #endregion
        #region 系统统计用户登录统计

        /// <summary>
        /// 雇员销售绩效考核报表
        /// </summary>
        public static bool LIMIT_EMPLOYEE_SALE_REVIEW_PRINT {
            // Employee sales performance review report printing.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_EMPLOYEE_SALE_REVIEW_PRINT); }
        }

        /// <summary>
        /// 销售订单汇总表
        /// </summary>
        public static bool LIMIT_SALE_ORDER_SUMINFO_PRINT {
            // Sales order summary printing; the order analysis flag below is a different code.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_SALE_ORDER_SUMINFO_PRINT); }
        }

        /// <summary>
        /// 订货分析表
        /// </summary>
        public static bool LIMIT_SALE_ORDER_GROUPMX_PRINT {
            // Order analysis report printing.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_SALE_ORDER_GROUPMX_PRINT); }
        }
        #endregion
        #endregion
        #region 采购查询
        #region 采购分析
        /// <summary>
        /// 报价收藏-报价单汇总
        /// </summary>
        public static bool LIMIT_PRICEQUERY_BILL_PRINT {
            // Purchase-side reports start here; none of them reads a sales-side flag, even where
            // the report descriptions match.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_PRICEQUERY_BILL_PRINT); }
        }

        /// <summary>
        /// 采购汇总表-采购报表
        /// </summary>
        public static bool LIMIT_BUY_VCHTYPE_PRINT {
            // Purchase summary report printing; the return, exchange, arrival and consignment
            // variants below are separate codes.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_BUY_VCHTYPE_PRINT); }
        }

        /// <summary>
        /// 采购汇总表-采购退货报表
        /// </summary>
        public static bool LIMIT_BUY_BACK__PRINT {
            // Purchase return report printing.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_BUY_BACK__PRINT); }
        }

        /// <summary>
        /// 采购汇总表-采购换货报表
        /// </summary>
        public static bool LIMIT_BUY_GOODSEXCHANGE_PRINT {
            // Purchase exchange report printing.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_BUY_GOODSEXCHANGE_PRINT); }
        }

        /// <summary>
        /// 采购汇总表-到货报表
        /// </summary>
        public static bool LIMIT_GIVEME_PRINT {
            // Arrival report printing.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_GIVEME_PRINT); }
        }

        /// <summary>
        /// 采购汇总表-代销出库报表
        /// </summary>
        public static bool LIMIT_COMMISSION_BUY_SEND_PRINT {
            // Purchase consignment outbound report printing.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_COMMISSION_BUY_SEND_PRINT); }
        }

        /// <summary>
        /// 采购汇总表-代销退货报表
        /// </summary>
        public static bool LIMIT_COMMISSION_BUY_BACK_PRINT {
            // Purchase consignment return report printing.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_COMMISSION_BUY_BACK_PRINT); }
        }

        /// <summary>
        /// 采购汇总表-代销调价报表
        /// </summary>
        public static bool LIMIT_COMMISSION_BUY_CHANGE_PRICE_PRINT {
            // Purchase consignment price change report printing.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_COMMISSION_BUY_CHANGE_PRICE_PRINT); }
        }

        /// <summary>
        /// 采购汇总表-代销结算报表
        /// </summary>
        public static bool LIMIT_COMMISSION_BUY_GATHERING_PRINT {
            // Purchase consignment settlement report printing.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_COMMISSION_BUY_GATHERING_PRINT); }
        }

        /// <summary>
        /// 商品采购成本统计表
        /// </summary>
        public static bool LIMIT_QP_STOCKPTYPEBUY_PRINT {
            // Product purchase cost statistics printing.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_QP_STOCKPTYPEBUY_PRINT); }
        }

        /// <summary>
        /// 报价收藏-报价单详细
        /// </summary>
        public static bool LIMIT_PRICEQUERY_BILL_QUERY_PRINT {
            // Quote detail from saved quotes; separate from the quote summary flag at the start of
            // this group.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_PRICEQUERY_BILL_QUERY_PRINT); }
        }

        /// <summary>
        /// 采购订单变价收藏-订单汇总表
        /// </summary>
        public static bool LIMIT_BUYORDER_SEARCH_PRINT {
            // The purchase order summary, detail and analysis reports below use three different
            // codes.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_BUYORDER_SEARCH_PRINT); }
        }

        /// <summary>
        /// 采购订单变价收藏-订单明细表
        /// </summary>
        public static bool LIMIT_BUYORDER_SUMINFO_PRINT {
            // Purchase order detail report printing.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_BUYORDER_SUMINFO_PRINT); }
        }

        /// <summary>
        /// 采购订单变价收藏-订货分析表
        /// </summary>
        public static bool LIMIT_BUYORDER_MXINFO_PRINT {
            // Purchase order analysis report printing.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_BUYORDER_MXINFO_PRINT); }
        }

        #endregion
        #region 代销统计

        /// <summary>
        /// 代销统计-往来汇总表
        /// </summary>
        public static bool LIMIT_COMMISSION_SB_STAT_PRINT {
            // Purchase-side consignment statement, independent of LIMIT_COMMISSION_WBP_STAT_PRINT
            // on the sales side despite the matching description.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_COMMISSION_SB_STAT_PRINT); }
        }

        /// <summary>
        /// 代销统计-往来余额表
        /// </summary>
        public static bool LIMIT_COMMISSION_SK_STAT_PRINT {
            // Purchase-side consignment balance report.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_COMMISSION_SK_STAT_PRINT); }
        }

        /// <summary>
        /// 代销统计-余额明细表
        /// </summary>
        public static bool LIMIT_COMMISSION_SJ_STAT_PRINT {
            // Purchase-side consignment balance detail.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_COMMISSION_SJ_STAT_PRINT); }
        }

        /// <summary>
        /// 代销统计-往来对账单
        /// </summary>
        public static bool LIMIT_COMMISSION_SGP_STAT_PRINT {
            // Purchase-side consignment reconciliation statement.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_COMMISSION_SGP_STAT_PRINT); }
        }
        #endregion
        #endregion
        #region 采购[查询]-报表查询
        #region 采购统计-采购统计

        /// <summary>
        /// 采购日排行榜
        /// </summary>
        public static bool LIMIT_BUY_REPORT_PRINT {
            // Purchase statistics reports; each of the three flags here is its own code.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_BUY_REPORT_PRINT); }
        }

        /// <summary>
        /// 采购月排行榜
        /// </summary>
        public static bool LIMIT_GOODS_BUY_STAT_PRINT {
            // Second purchase statistics flag, independent of the one above.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_GOODS_BUY_STAT_PRINT); }
        }

        /// <summary>
        /// 采购分析表
        /// </summary>
        public static bool LIMIT_SUPPLY_BUY_STAT_PRINT {
            // Purchase analysis report printing.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_SUPPLY_BUY_STAT_PRINT); }
        }
        #endregion

        #endregion
        #region 采购[报表]-报表查询

        #region 采购分析-送货核算
        /// <summary>
        /// 到货汇总表-采购报表

        /// </summary>
        public static bool LIMIT_GIVEME_P_VCHTYPE_PRINT {
            // Arrival summary for purchase bills; the consignment variant below is a separate
            // code.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_GIVEME_P_VCHTYPE_PRINT); }
        }

        /// <summary>
        /// 到货汇总表-代销出库报表
        /// </summary>
        public static bool LIMIT_GIVEME_B_VCHTYPE_PRINT {
            // Consignment outbound variant of the arrival summary.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_GIVEME_B_VCHTYPE_PRINT); }
        }
        #endregion

        #region 采购统计-供应商采购详查

        /// <summary>
        /// 供应商采购汇总

        /// </summary>
        public static bool LIMIT_BUY_PTYPEMONTH_QUERY_PRINT {
            // Supplier purchase reports; this flag and the next each check only their own code.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_BUY_PTYPEMONTH_QUERY_PRINT); }
        }

        /// <summary>
        /// 商品采购月报
        /// </summary>
        public static bool LIMIT_BUY_BTYPEMONTH_QUERY_PRINT {
            // Second supplier purchase report flag.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_BUY_BTYPEMONTH_QUERY_PRINT); }
        }
        #endregion

        #region 采购统计-综合分析

        /// <summary>
        /// 采购订单预警表
        /// </summary>
        public static bool LIMIT_BUY_ORDER_ALERM_PRINT {
            // Purchase order alert report printing.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_BUY_ORDER_ALERM_PRINT); }
        }

        /// <summary>
        /// 供应商流失率报表
        /// </summary>
        public static bool LIMIT_QP_BTYPESALEANSI_PRINT {
            // Supplier loss-rate report printing.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_QP_BTYPESALEANSI_PRINT); }
        }

        #endregion
        #endregion
        #region 流通加工
        /// <summary>
        /// 调拨单-打印
        /// </summary>
        public static bool LIMIT_ALLOT_PRINT {
            // Printing of transfer bills; printing price-adjustment, assembly and loss bills below
            // needs their own codes.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_ALLOT_PRINT); }
        }

        /// <summary>
        /// 调价单-打印
        /// </summary>
        public static bool LIMIT_PRICE_ALLOT_PRINT {
            // Price-adjustment bill printing.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_PRICE_ALLOT_PRINT); }
        }

        /// <summary>
        /// 组合拆散调拨出库单-打印
        /// </summary>
        public static bool LIMIT_STYPE_ALLOTOUT_PRINT {
            // Assembly and disassembly transfer-out bill printing; the transfer-in bill below is a
            // separate code.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_STYPE_ALLOTOUT_PRINT); }
        }

        /// <summary>
        /// 组合拆散调拨入库单-打印
        /// </summary>
        public static bool LIMIT_STYPE_ALLOTIN_PRINT {
            // Assembly and disassembly transfer-in bill printing.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_STYPE_ALLOTIN_PRINT); }
        }

        /// <summary>
        /// 报损/报溢单-打印
        /// </summary>
        public static bool LIMIT_LOSE_PRINT {
            // Loss and overage bill printing; one code covers both directions.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_LOSE_PRINT); }
        }
        #endregion
        #region 单据查询
        #region 调拨/调价单据查询
        /// <summary>
        /// 往来单位借入单-打印
        /// </summary>
        public static bool LIMIT_GET_PRINT {
            // Loan bill printing. Each of the five borrow, lend and return bill types below has
            // its own code, so printing one kind of loan bill never implies printing another.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_GET_PRINT); }
        }

        /// <summary>
        /// 往来单位借出单-打印
        /// </summary>
        public static bool LIMIT_LEND_PRINT {
            // Printing of lend bills to trading partners.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_LEND_PRINT); }
        }

        /// <summary>
        /// 我公司借入单-打印
        /// </summary>
        public static bool LIMIT_BORROW_PRINT {
            // Printing of the company's own borrow bills.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_BORROW_PRINT); }
        }

        /// <summary>
        /// 我公司借出单-打印
        /// </summary>
        public static bool LIMIT_LENDBACK_PRINT {
            // Printing of the company's own lend bills.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_LENDBACK_PRINT); }
        }

        /// <summary>
        /// 我公司归还单-打印
        /// </summary>
        public static bool LIMIT_BORROWBACK_PRINT {
            // Printing of the company's return bills.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_BORROWBACK_PRINT); }
        }

        #endregion
        #endregion
        #region 查询综合/序列号查询
        /// <summary>
        /// 商品查询-打印
        /// </summary>
        public static bool LIMIT_PRODUCT_PRINT {
            // Product query printing.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_PRODUCT_PRINT); }
        }

        /// <summary>
        /// 序列号查询-序列号查询
        /// </summary>
        public static bool LIMIT_SERIAL_SEARCH_PRINT {
            // The serial-number search and the transaction-history query below are separate codes,
            // so the history can be restricted while plain search stays open.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_SERIAL_SEARCH_PRINT); }
        }

        /// <summary>
        /// 序列号查询-序列号交易过程查询
        /// </summary>
        public static bool LIMIT_SERIAL_DEAL_PRINT {
            // Serial-number transaction-history printing, the last flag; like every other getter
            // it is a single GetValue call on its own constant.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_SERIAL_DEAL_PRINT); }
        }

        #endregion
    }
}
