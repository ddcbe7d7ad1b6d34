/*
 * Maps each operator permission to a read-only static bool. Every getter passes the OperatorLimit
 * key of the same name to GetValue and returns that answer unchanged. No property stores its
 * result, so each read calls GetValue again and gets whatever that call returns at that moment.
 * The properties share no state and need no call order, so any of them can be read at any time as
 * Limit.NAME. The regions only group the keys by screen and have no effect on the compiled class.
 */
namespace ElreRia
{
    public static partial class Limit
    {
        #region 库存信息
        /// <summary>
        /// 微信库存查询导出
        /// </summary>
        public static bool LIMIT_WX_BX_QUERY_EXPORT
        {
            // No try/catch wraps the call, so any exception from GetValue reaches the code that
            // read the flag; nothing here turns a failure into a default of false or true.
            get { return GetValue(Common.OperatorLimit.LIMIT_WX_BX_QUERY_EXPORT); }
        }
        #endregion

        #region 商品单据
        /// <summary>
        /// 商品单据草稿浏览导出
        /// </summary>
        public static bool LIMIT_VCH_DRAFT_EXPORT
        {
            // There is no set accessor, so an assignment such as Limit.LIMIT_VCH_DRAFT_EXPORT =
            // true does not compile; a flag can only change through what GetValue returns.
            get { return GetValue(Common.OperatorLimit.LIMIT_VCH_DRAFT_EXPORT); }
        }

        /// <summary>
        /// 商品单据单据查询导出
        /// </summary>
        public static bool LIMIT_VCH_SEARCH_EXPORT
        {
            // Draft browsing and voucher search have separate export keys. A caller that offers
            // export on both screens must test each flag, since one true value says nothing about
            // the other.
            get { return GetValue(Common.OperatorLimit.LIMIT_VCH_SEARCH_EXPORT); }
        }
        #endregion

        #region 销售数据
        /// <summary>
        /// 销售日报导出
        /// </summary>
        public static bool LIMIT_SALE_DAYREPORT_EXPORT
        {
            // The getter calls GetValue on every access. A form that reads this once when it opens
            // and keeps it in a field will not see a later change; reading it when the export is
            // requested gives the current answer.
            get { return GetValue(Common.OperatorLimit.LIMIT_SALE_DAYREPORT_EXPORT); }
        }
        #endregion

        #region 商品统计
        /// <summary>
        /// 单据统计导出
        /// </summary>
        public static bool LIMIT_VCH_STAT_EXPORT
        {
            // To add a permission, add a member of the same name to Common.OperatorLimit first.
            // The getter refers to that member directly, so a missing member is a compile error
            // rather than a wrong answer at run time.
            get { return GetValue(Common.OperatorLimit.LIMIT_VCH_STAT_EXPORT); }
        }
        #endregion

        #region 商品管理
        /// <summary>
        /// 多条码导出
        /// </summary>
        public static bool LIMIT_PTYPE_MULTICODE_EXPORT
        {
            // Each getter repeats its own property name as the key name. Keeping the two
            // identical, as here, lets one search find both the flag and the key it reads.
            get { return GetValue(Common.OperatorLimit.LIMIT_PTYPE_MULTICODE_EXPORT); }
        }
        #endregion

        #region 期初向导
        /// <summary>
        /// 期初商品导出
        /// </summary>
        public static bool LIMIT_INI_GOODS_EXPORT
        {
            // The opening-balance region holds twelve separate keys, from goods through funds.
            // Each opening grid is gated on its own, and granting one export grants none of the
            // others.
            get { return GetValue(Common.OperatorLimit.LIMIT_INI_GOODS_EXPORT); }
        }

        /// <summary>
        /// 期初未收款导出
        /// </summary>
        public static bool LIMIT_INI_AR_EXPORT
        {
            // Receivables (AR) and payables (AP) are kept apart. An operator may be able to export
            // opening receivables without being able to export opening payables, or the reverse.
            get { return GetValue(Common.OperatorLimit.LIMIT_INI_AR_EXPORT); }
        }

        /// <summary>
        /// 期初未付款导出
        /// </summary>
        public static bool LIMIT_INI_AP_EXPORT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_INI_AP_EXPORT); }
        }

        /// <summary>
        /// 期初委托调剂单（出库）导出
        /// </summary>
        public static bool LIMIT_COMMISSION_STOCK_WT_START_EXPORT
        {
            // The two commission-adjustment exports differ in their names only by WT and ST, and
            // their summaries tell them apart as outbound and inbound. Both are valid members, so
            // swapping them still compiles.
            get { return GetValue(Common.OperatorLimit.LIMIT_COMMISSION_STOCK_WT_START_EXPORT); }
        }

        /// <summary>
        /// 期初委托调剂单（入库）导出
        /// </summary>
        public static bool LIMIT_COMMISSION_STOCK_ST_START_EXPORT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_COMMISSION_STOCK_ST_START_EXPORT); }
        }

        /// <summary>
        /// 期初借用出库导出
        /// </summary>
        public static bool LIMIT_LENDSTAR_EXPORT
        {
            // The getter takes no argument, so its answer cannot vary by document, stock or row.
            // Any finer check has to be made by the code that reads the flag.
            get { return GetValue(Common.OperatorLimit.LIMIT_LENDSTAR_EXPORT); }
        }

        /// <summary>
        /// 微信库存查询期初导出
        /// </summary>
        public static bool LIMIT_WX_INI_GOODSSTOCKS_QUERY_EXPORT
        {
            // This opening stock-query export is a different key from LIMIT_WX_BX_QUERY_EXPORT at
            // the top of the class, so the two stock-query exports are granted separately.
            get { return GetValue(Common.OperatorLimit.LIMIT_WX_INI_GOODSSTOCKS_QUERY_EXPORT); }
        }

        /// <summary>
        /// 期初固定资产导出
        /// </summary>
        public static bool LIMIT_INI_FIXED_EXPORT
        {
            // Opening fixed assets use this key. Fixed-asset cards in the toolbar group use
            // LIMIT_FIXED_BASE_EXPORT, so each list needs its own check.
            get { return GetValue(Common.OperatorLimit.LIMIT_INI_FIXED_EXPORT); }

        }
        /// <summary>
        /// 期初费用分摊导出
        /// </summary>
        public static bool LIMIT_INI_EXPENSE_ALLOCATE_EXPORT
        {
            // Reading this flag changes nothing in this class. A form can read it to enable a menu
            // item and read it again when the item is clicked without any effect here.
            get { return GetValue(Common.OperatorLimit.LIMIT_INI_EXPENSE_ALLOCATE_EXPORT); }
        }

        /// <summary>
        /// 期初银行账户导出
        /// </summary>
        public static bool LIMIT_INI_BANK_EXPORT
        {
            // Opening bank accounts here and bank master data (LIMIT_BANK_BASE_EXPORT) read
            // different keys, so an operator can hold one export right without the other.
            get { return GetValue(Common.OperatorLimit.LIMIT_INI_BANK_EXPORT); }
        }

        /// <summary>
        /// 期初账务单导出
        /// </summary>
        public static bool LIMIT_INI_ZWINI_EXPORT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_INI_ZWINI_EXPORT); }
        }

        /// <summary>
        /// 期初资金单导出
        /// </summary>
        public static bool LIMIT_INI_ACCOUNT_REPORT_EXPORT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_INI_ACCOUNT_REPORT_EXPORT); }
        }
        #endregion

        #region markting月结
        /// <summary>
        /// 月结单导出
        /// </summary>
        public static bool LIMIT_MONTH_CLOSE_EXPORT
        {
            // Only exporting the month-close list is keyed here. Nothing in this class gates
            // running the close itself.
            get { return GetValue(Common.OperatorLimit.LIMIT_MONTH_CLOSE_EXPORT); }
        }
        #endregion 

        #region CRM客户往来
        /// <summary>
        /// 客户往来导出
        /// </summary>
        public static bool LIMIT_CRM_CLIENT_MANAGE_EXPORT
        {
            // Client dealings and contact management are keyed apart, so the contact list can be
            // exportable while the client dealings list is not.
            get { return GetValue(Common.OperatorLimit.LIMIT_CRM_CLIENT_MANAGE_EXPORT); }
        }

        /// <summary>
        /// 联系人管理导出
        /// </summary>
        public static bool LIMIT_CRM_LINKMAN_MANAGE_EXPORT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_CRM_LINKMAN_MANAGE_EXPORT); }
        }
        #endregion

        #region 汽配经营分析
        /// <summary>
        /// 老板一览导出
        /// </summary>
        public static bool LIMIT_QP_BOSSLIST_EXPORT
        {
            // Each of the six exports in this analysis group reads its own key. Enabling the day
            // report does not enable the month or year report.
            get { return GetValue(Common.OperatorLimit.LIMIT_QP_BOSSLIST_EXPORT); }
        }

        /// <summary>
        /// 销售分析日分析导出
        /// </summary>
        public static bool LIMIT_SALEINFO_DAYFX_EXPORT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_SALEINFO_DAYFX_EXPORT); }
        }

        /// <summary>
        /// 销售分析月分析导出
        /// </summary>
        public static bool LIMIT_SALEINFO_MONTHFX_EXPORT
        {
            // The day and month analysis keys differ only by DAYFX and MONTHFX. Both are valid
            // members, so mixing them up gates the wrong screen without any compiler warning.
            get { return GetValue(Common.OperatorLimit.LIMIT_SALEINFO_MONTHFX_EXPORT); }
        }

        /// <summary>
        /// 营业日报表导出
        /// </summary>
        public static bool LIMIT_QP_YYDAYREPORT_EXPORT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_QP_YYDAYREPORT_EXPORT); }
        }

        /// <summary>
        /// 营业月报表导出
        /// </summary>
        public static bool LIMIT_QP_YYMONTHREPORT_EXPORT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_QP_YYMONTHREPORT_EXPORT); }
        }

        /// <summary>
        /// 营业年报表导出
        /// </summary>
        public static bool LIMIT_QP_YYYEARREPORT_EXPORT
        {
            // Example: if the day and month keys return true and this year key returns false, the
            // operator can export from the day and month report screens only, provided each screen
            // reads its own flag.
            get { return GetValue(Common.OperatorLimit.LIMIT_QP_YYYEARREPORT_EXPORT); }
        }
        #endregion

        #region 内销出库报表
        /// <summary>
        /// 内销出库查询表
        /// </summary>
        public static bool LIMIE_STYPE_INNERARQUERY_EXPORT
        {
            // Key names are matched character for character, so this one must be written
            // LIMIE_STYPE_INNERARQUERY_EXPORT, exactly as here. LIMIT_STYPE_INNERARQUERY_EXPORT
            // would name a different member.
            get { return GetValue(Common.OperatorLimit.LIMIE_STYPE_INNERARQUERY_EXPORT); }
        }
        #endregion

        #region 单据类型统计
        /// <summary>
        /// 其他入库统计导出
        /// </summary>
        public static bool LIMIT_OTHERINBILLL_VCHTYPE_EXPORT
        {
            // The in and out statistics keys are not spelled in parallel (OTHERINBILLL,
            // OTHEROUTBILL). Copy the names from here rather than deriving one from the other.
            get { return GetValue(Common.OperatorLimit.LIMIT_OTHERINBILLL_VCHTYPE_EXPORT); }
        }

        /// <summary>
        /// 其他出库统计导出
        /// </summary>
        public static bool LIMIT_OTHEROUTBILL_VCHTYPE_EXPORT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_OTHEROUTBILL_VCHTYPE_EXPORT); }
        }

        /// <summary>
        /// 系列调剂单统计导出
        /// </summary>
        public static bool LIMIT_SERIALEDIVILL_VCHTYPE_EXPORT
        {
            // The same-date query version of this report reads
            // LIMIT_OTHERINOUTBILLL_VCHTYPE_QUERY_EXPORT, not a SERIALEDIVILL key, so searching
            // for this name will not find it.
            get { return GetValue(Common.OperatorLimit.LIMIT_SERIALEDIVILL_VCHTYPE_EXPORT); }
        }
        #endregion

        #region 供应上货日表
        /// <summary>
        /// 供应上货日表统计表导出
        /// </summary>
        public static bool LIMIT_ESALEPREFER_STAT_QUERY_EXPORT
        {
            // A region holding a single flag compiles to the same class as any other. Regions can
            // be moved or removed without changing behaviour, as long as each #region keeps its
            // matching #endregion.
            get { return GetValue(Common.OperatorLimit.LIMIT_ESALEPREFER_STAT_QUERY_EXPORT); }
        }

        #endregion

        #region 零售收银分析
        /// <summary>
        /// 零售收银分析统计导出
        /// </summary>
        public static bool LIMIT_SALE_GETMONEY_CONDITION_QUERY_EXPORT
        {
            // Exporting this analysis and viewing its statistics (LIMIT_POS_RETAIL_GETMONEY) use
            // separate keys, so one screen may need both checks.
            get { return GetValue(Common.OperatorLimit.LIMIT_SALE_GETMONEY_CONDITION_QUERY_EXPORT); }
        }

        #endregion

        #region ElreRia toolbar
        /// <summary>
        /// 商品目录导出
        /// </summary>
        public static bool LIMIT_GOODS_BASE_EXPORT
        {
            // Each master-data list in the toolbar group, from goods to add-on items, has its own
            // export key. Every list's export button has to read the flag that matches it.
            get { return GetValue(Common.OperatorLimit.LIMIT_GOODS_BASE_EXPORT); }
        }

        /// <summary>
        /// 客户资料导出
        /// </summary>
        public static bool LIMIT_CLIENT_BASE_EXPORT
        {
            // Client and supplier master data are separate keys. Allowing the client export leaves
            // the supplier export to depend on its own flag.
            get { return GetValue(Common.OperatorLimit.LIMIT_CLIENT_BASE_EXPORT); }
        }

        /// <summary>
        /// 供应商资料导出
        /// </summary>
        public static bool LIMIT_SUPPLY_BASE_EXPORT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_SUPPLY_BASE_EXPORT); }
        }

        /// <summary>
        /// 部门资料导出
        /// </summary>
        public static bool LIMIT_STYPE_BASE_EXPORT
        {
            // This summary is the same as the one on LIMIT_DEPARTMENT_BASE_EXPORT, but the two
            // properties name different OperatorLimit members. When wiring a button, go by the
            // member name, not the summary.
            get { return GetValue(Common.OperatorLimit.LIMIT_STYPE_BASE_EXPORT); }
        }

        /// <summary>
        /// 利润中心导出
        /// </summary>
        public static bool LIMIT_AREA_BASE_EXPORT
        {
            // This key is not the same as LIMIT_AREA_SALE_STAT further down, although both names
            // contain AREA. Each reads its own member.
            get { return GetValue(Common.OperatorLimit.LIMIT_AREA_BASE_EXPORT); }
        }

        /// <summary>
        /// 部门资料导出
        /// </summary>
        public static bool LIMIT_DEPARTMENT_BASE_EXPORT
        {
            // This flag shares its summary with LIMIT_STYPE_BASE_EXPORT above. Reading one does
            // not consult the other.
            get { return GetValue(Common.OperatorLimit.LIMIT_DEPARTMENT_BASE_EXPORT); }
        }

        /// <summary>
        /// 职员资料导出
        /// </summary>
        public static bool LIMIT_EMPLOYEE_BASE_EXPORT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_EMPLOYEE_BASE_EXPORT); }
        }

        /// <summary>
        /// 仓库资料导出
        /// </summary>
        public static bool LIMIT_STOCK_BASE_EXPORT
        {
            // Stock master data has its own key, separate from the cargo-space export
            // (LIMIT_QP_CARGOSPACESET_EXPORT) in the repair group.
            get { return GetValue(Common.OperatorLimit.LIMIT_STOCK_BASE_EXPORT); }
        }

        /// <summary>
        /// 银行资料导出
        /// </summary>
        public static bool LIMIT_BANK_BASE_EXPORT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_BANK_BASE_EXPORT); }
        }

        /// <summary>
        /// 收入项目资料导出
        /// </summary>
        public static bool LIMIT_INCOME_BASE_EXPORT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_INCOME_BASE_EXPORT); }
        }

        /// <summary>
        /// 支出项目资料导出
        /// </summary>
        public static bool LIMIT_EXPENSE_BASE_EXPORT
        {
            // Income items and expense items are exported under separate keys, even though both
            // lists appear next to each other in this group.
            get { return GetValue(Common.OperatorLimit.LIMIT_EXPENSE_BASE_EXPORT); }
        }

        /// <summary>
        /// 固定资产卡片导出
        /// </summary>
        public static bool LIMIT_FIXED_BASE_EXPORT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_FIXED_BASE_EXPORT); }
        }

        /// <summary>
        /// 品目资料
        /// </summary>
        public static bool LIMIT_ATYPE_BASE_EXPORT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_ATYPE_BASE_EXPORT); }
        }

        /// <summary>
        /// 品牌资料导出
        /// </summary>
        public static bool LIMIT_COMMON_EXPANDCOM_COM_EXPORT
        {
            // The brand and add-on exports share the COMMON_EXPANDCOM prefix and differ only in
            // the COM or EXP ending. Each is a separate key.
            get { return GetValue(Common.OperatorLimit.LIMIT_COMMON_EXPANDCOM_COM_EXPORT); }
        }

        /// <summary>
        /// 附加项目导出
        /// </summary>
        public static bool LIMIT_COMMON_EXPANDCOM_EXP_EXPORT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_COMMON_EXPANDCOM_EXP_EXPORT); }
        }

        #endregion
        #region 汽配维修

        #region 品牌项目自定义查询条件，根据OEM编码来查询
        /// <summary>
        /// 哈飞和马自达（品牌）品牌项目自定义查询条件，根据OEM编码来查询
        /// </summary>
        public static bool LIMIT_PTYPE_SALE_SUM_QUERY_EXPORT
        {
            // This region sits inside the outer 汽配维修 region. The nesting must stay balanced,
            // because an unmatched #region or #endregion is a compile error.
            get { return GetValue(Common.OperatorLimit.LIMIT_PTYPE_SALE_SUM_QUERY_EXPORT); }
        }

        /// <summary>
        /// 销售客户销售数量（备注）
        /// </summary>
        public static bool LIMIT_BTYPE_SALE_SUM_QUERY_EXPORT
        {
            // The PTYPE and BTYPE sale-sum exports are read independently. The result of the
            // product summary export says nothing about the partner one.
            get { return GetValue(Common.OperatorLimit.LIMIT_BTYPE_SALE_SUM_QUERY_EXPORT); }
        }
        #endregion

        #region 【商品、供应商指定相同日期查询，有无库存查询】
        /// <summary>
        /// 哈飞和马自达（品牌）供应商指定相同日期查询，有无库存查询
        /// </summary>
        public static bool LIMIT_SALE_PLAN_EXEC_QUERY_EXPORT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_SALE_PLAN_EXEC_QUERY_EXPORT); }
        }

        /// <summary>
        /// 商品指定相同日期查询
        /// </summary>
        public static bool LIMIT_SALE_PLAN_DATERANGE_QUERY_EXPORT
        {
            // Each same-date query in this region has its own export key. An operator can be
            // allowed the goods version and refused the supplier version, or the reverse.
            get { return GetValue(Common.OperatorLimit.LIMIT_SALE_PLAN_DATERANGE_QUERY_EXPORT); }
        }

        /// <summary>
        /// 部门销售统计指定相同日期查询
        /// </summary>
        public static bool LIMIT_STYPE_SALE_INFO_QUERY_EXPORT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_STYPE_SALE_INFO_QUERY_EXPORT); }
        }

        /// <summary>
        /// 客户销售情况统计指定相同日期查询
        /// </summary>
        public static bool LIMIT_DTYPE_SALE_INFO_QUERY_EXPORT
        {
            // The STYPE, DTYPE and ETYPE sales-info keys differ by one letter. A slip among them
            // still compiles, so compare the summary before wiring a screen.
            get { return GetValue(Common.OperatorLimit.LIMIT_DTYPE_SALE_INFO_QUERY_EXPORT); }
        }

        /// <summary>
        /// 部门业务人员销售统计指定相同日期查询
        /// </summary>
        public static bool LIMIT_ETYPE_SALE_INFO_QUERY_EXPORT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_ETYPE_SALE_INFO_QUERY_EXPORT); }
        }

        /// <summary>
        /// 其他入库统计指定相同日期查询
        /// </summary>
        public static bool LIMIT_OTHERINBILLL_VCHTYPE_QUERY_EXPORT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_OTHERINBILLL_VCHTYPE_QUERY_EXPORT); }
        }

        /// <summary>
        /// 其他出库统计指定相同日期查询
        /// </summary>
        public static bool LIMIT_OTHEROUTBILLL_VCHTYPE_QUERY_EXPORT
        {
            // In this QUERY variant the out key is spelled OTHEROUTBILLL with three L, unlike
            // LIMIT_OTHEROUTBILL_VCHTYPE_EXPORT above. Each name must be copied exactly.
            get { return GetValue(Common.OperatorLimit.LIMIT_OTHEROUTBILLL_VCHTYPE_QUERY_EXPORT); }
        }

        /// <summary>
        /// 系列调剂单指定相同日期查询
        /// </summary>
        public static bool LIMIT_OTHERINOUTBILLL_VCHTYPE_QUERY_EXPORT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_OTHERINOUTBILLL_VCHTYPE_QUERY_EXPORT); }
        }

        /// <summary>
        /// 库存库龄分析报表
        /// </summary>
        public static bool LIMIT_STOCKAGE_ANALYSE_QUERY_EXPORT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_STOCKAGE_ANALYSE_QUERY_EXPORT); }
        }

        /// <summary>
        /// 库存库龄分析时间排序查询
        /// </summary>
        public static bool LIMIT_STOCKAGE_ANALYSE_DATARANGE_QUERY_EXPORT
        {
            // The stock-age report and its date-sorted query read two different keys. Exporting
            // one view does not allow exporting the other.
            get { return GetValue(Common.OperatorLimit.LIMIT_STOCKAGE_ANALYSE_DATARANGE_QUERY_EXPORT); }
        }
        #endregion

        #region 维修项目管理
        /// <summary>
        /// 维修项目管理导出
        /// </summary>
        public static bool LIMIT_QP_REPAIRITEMS_EXPORT
        {
            // Each repair master-data list from here to the yearly-inspection list gets a region
            // of its own. The order of these regions has no meaning to the compiler or to
            // GetValue.
            get { return GetValue(Common.OperatorLimit.LIMIT_QP_REPAIRITEMS_EXPORT); }
        }
        #endregion

        #region 维修汽车管理
        /// <summary>
        /// 维修汽车管理导出
        /// </summary>
        public static bool LIMIT_QP_REPAIRAUTOINFO_EXPORT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_QP_REPAIRAUTOINFO_EXPORT); }
        }
        #endregion

        #region 维修车主类别管理
        /// <summary>
        /// 维修车主类别管理导出
        /// </summary>
        public static bool LIMIT_QP_REPAIRAUTOTYPE_EXPORT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_QP_REPAIRAUTOTYPE_EXPORT); }
        }
        #endregion

        #region 维修套餐管理
        /// <summary>
        /// 维修套餐管理导出
        /// </summary>
        public static bool LIMIT_QP_REPAIRMEAL_EXPORT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_QP_REPAIRMEAL_EXPORT); }
        }
        #endregion

        #region 收费标准管理
        /// <summary>
        /// 收费标准管理导出
        /// </summary>
        public static bool LIMIT_QP_CHARGINGSTANDARDS_EXPORT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_QP_CHARGINGSTANDARDS_EXPORT); }
        }
        #endregion

        #region 修理工序分类管理
       /// <summary>
       /// 修理工序分类管理导出
       /// </summary>
        public static bool LIMIT_QP_OPERATIONSORT_EXPORT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_QP_OPERATIONSORT_EXPORT); }
        }
        #endregion

        #region 维修收款方式
       /// <summary>
       /// 维修收款方式管理导出
       /// </summary>
        public static bool LIMIT_QP_REPAIRMODE_EXPORT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_QP_REPAIRMODE_EXPORT); }
        }
        #endregion

        #region 师傅分组资料
        /// <summary>
        /// 师傅分组资料管理导出
        /// </summary>
        public static bool LIMIT_QP_EMPLOYEE_GROUP_EXPORT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_QP_EMPLOYEE_GROUP_EXPORT); }
        }
        #endregion

        #region 汽车车型类别
        /// <summary>
        /// 汽车车型类别导出
        /// </summary>
        public static bool LIMIT_QP_AUTOTYPE_EXPORT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_QP_AUTOTYPE_EXPORT); }
        }
        #endregion

        #region 仓位管理
        /// <summary>
        /// 仓位管理导出
        /// </summary>
        public static bool LIMIT_QP_CARGOSPACESET_EXPORT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_QP_CARGOSPACESET_EXPORT); }
        }

        #endregion

        #region 索赔类别管理
       /// <summary>
       /// 索赔类别管理导出
       /// </summary>
        public static bool LIMIT_BACKTYPE_EXPORT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_BACKTYPE_EXPORT); }
        }
        #endregion

        #region 救援费管理
        /// <summary>
        /// 救援费管理导出
        /// </summary>
        public static bool LIMIT_SUCCORTYPE_EXPORT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_SUCCORTYPE_EXPORT); }
        }
        #endregion

        #region 救援收费项目自定义管理
        /// <summary>
        /// 救援收费项目自定义管理导出
        /// </summary>
        public static bool LIMIT_SUCCORCHARGEITEMS_EXPORT
        {
            // The rescue-fee list and the custom rescue charge items are separate keys, so their
            // exports are granted independently.
            get { return GetValue(Common.OperatorLimit.LIMIT_SUCCORCHARGEITEMS_EXPORT); }
        }
        #endregion

        #region 保险车辆基础信息
        /// <summary>
        /// 保险车辆基础信息导出
        /// </summary>
        public static bool LIMIT_INSURANCEAUTO_INFO_EXPORT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_INSURANCEAUTO_INFO_EXPORT); }
        }
        #endregion

        #region 年检车辆基础信息
        /// <summary>
        /// 年检车辆基础信息导出
        /// </summary>
        public static bool LIMIT_YEARCHECK_INFO_EXPORT
        {
            // Insurance vehicles and yearly-inspection vehicles are two lists with two keys, even
            // though both summaries describe vehicle base data.
            get { return GetValue(Common.OperatorLimit.LIMIT_YEARCHECK_INFO_EXPORT); }
        }
        #endregion

        #region 修改维修单工时单价内税额权限 
        /// <summary>
        /// 修改维修单工时单价内税额权限
        /// </summary>
        public static bool LIMIT_EDIT_REPAIRWORKTIMETAXMONEY
        {
            // From here on the flags gate changes to repair-order amounts, not exports. The
            // getters are built the same way, so nothing in the type tells an edit right from an
            // export right.
            get { return GetValue(Common.OperatorLimit.LIMIT_EDIT_REPAIRWORKTIMETAXMONEY); }
        }
        #endregion

        #region 修改维修单其他结构类型的金额  
        /// <summary>
        /// 修改维修单其他结构类型的金额
        /// </summary>
        public static bool LIMIT_EDIT_REPAIROTHERJGMONEY
        {
            // The amount, the payment amount and the total each read their own key. Editing one
            // can be allowed while another is refused, so a form that exposes all three must check
            // all three.
            get { return GetValue(Common.OperatorLimit.LIMIT_EDIT_REPAIROTHERJGMONEY); }
        }
        #endregion

        #region 修改维修单其他结构类型的支付金额
        /// <summary>
        /// 修改维修单其他结构类型的支付金额 
        /// </summary>
        public static bool LIMIT_EDIT_REPAIROTHERGETFOCUS
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_EDIT_REPAIROTHERGETFOCUS); }
        }
        #endregion

        #region 修改维修单其他结构类型的合计金额 
        /// <summary>
        /// 修改维修单其他结构类型的合计金额
        /// </summary>
        public static bool LIMIT_EDIT_REPAIROTHERTOTAL
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_EDIT_REPAIROTHERTOTAL); }
        }
        #endregion

        #region    打印 和 预览 是否返回“未完成”状态
        /// <summary>
        /// 打印 和 预览 是否返回“未完成”状态
        /// </summary>
        public static bool LIMIT_EDIT_REPAIRINPUTBACK
        {
            // This flag is worded as a behaviour switch, yet it is still a plain bool from
            // GetValue. Nothing in this class attaches any print or preview action to it.
            get { return GetValue(Common.OperatorLimit.LIMIT_EDIT_REPAIRINPUTBACK); }
        }
        #endregion

        #endregion
        #region 维修打单
        /// <summary>
        /// 会员卡
        /// </summary>
        public static bool LIMIT_QP_VIPCARD_ISDISCOUNT
        {
            // Both flags in this region read like options rather than access rights, but they come
            // from GetValue exactly as the permission flags do.
            get { return GetValue(Common.OperatorLimit.LIMIT_QP_VIPCARD_ISDISCOUNT); }
        }

        /// <summary>
        /// 获取参考进价，是否要取得最低进价
        /// </summary>
        public static bool LIMIT_DEFAULT_TOPBUYPRICE
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_DEFAULT_TOPBUYPRICE); }
        }
        #endregion

        #region 判断是何种软件
       /// <summary>
       /// 区域销售统计报表
       /// </summary>
        public static bool LIMIT_AREA_SALE_STAT
        {
            // The region title and the summary describe different things. The code ties this
            // property only to the OperatorLimit member of the same name.
            get { return GetValue(Common.OperatorLimit.LIMIT_AREA_SALE_STAT); }
        }
       #endregion

        #region  POS
        /// <summary>
        /// POS  销售收银商品登记界面权限控制，包装规格，进航优惠卷、组合优惠。
        /// </summary>
        public static bool LIMIT_POS_REGISTER
        {
            // The packaging, coupon and combo options named in the summary share this one key. No
            // finer flag per option exists in this class, so they are allowed or refused together.
            get { return GetValue(Common.OperatorLimit.LIMIT_POS_REGISTER); }
        }

        /// <summary>
        /// POS商品促销管理
        /// </summary>
        public static bool LIMIT_POS_PRMOTE_MANAGE
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_POS_PRMOTE_MANAGE); }
        }

        /// <summary>
        /// 零售收银分析的统计权限
        /// </summary>
        public static bool LIMIT_POS_RETAIL_GETMONEY
        {
            // This statistics flag is separate from the export flag for the same analysis. Both
            // must be true before a user can view the statistics and then export them.
            get { return GetValue(Common.OperatorLimit.LIMIT_POS_RETAIL_GETMONEY); }
        }

        /// <summary>
        /// POS日结
        /// </summary>
        public static bool LIMIT_POS_DATA_END
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_POS_DATA_END); }
        }

        /// <summary>
        /// POS流水账查询的销售
        /// </summary>
        public static bool LIMIT_POS_SALE_FLOWDATA_QUERY
        {
            // POS flow-data queries are split into sales and collections. Each query screen reads
            // only its own key.
            get { return GetValue(Common.OperatorLimit.LIMIT_POS_SALE_FLOWDATA_QUERY); }
        }

        /// <summary>
        /// POS流水账查询的收款
        /// </summary>
        public static bool LIMIT_POS_GETMONEY_FLOWDATA_QUERY
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_POS_GETMONEY_FLOWDATA_QUERY); }
        }

        /// <summary>
        /// POS的盘点单的审核
        /// </summary>
        public static bool LIMIT_POS_CHECK_DRAFT_QUERY
        {
            // The summary speaks of approval while the name ends in QUERY. Callers refer to the
            // property name, since that is what the compiler resolves.
            get { return GetValue(Common.OperatorLimit.LIMIT_POS_CHECK_DRAFT_QUERY); }
        }
        #endregion
        #region  商品管理
        /// <summary>
        /// 商品（POS） 按入库起始日期查询
        /// </summary>
        public static bool LIMIT_PTYPE_ENTRYCODE_QUERY
        {
            // The product-list filter flags start here. Each filter field has its own key, so the
            // usable filters are exactly those whose properties return true.
            get { return GetValue(Common.OperatorLimit.LIMIT_PTYPE_ENTRYCODE_QUERY); }
        }

        /// <summary>
        /// 商品（POS） 按规格查询
        /// </summary>
        public static bool LIMIT_PTYPE_STANDARD_QUERY
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_PTYPE_STANDARD_QUERY); }
        }

        /// <summary>
        /// 商品（POS） 按类型查询
        /// </summary>
        public static bool LIMIT_PTYPE_TYPE_QUERY
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_PTYPE_TYPE_QUERY); }
        }

        /// <summary>
        /// 商品（POS） 按产地查询
        /// </summary>
        public static bool LIMIT_PTYPE_AREA_QUERY
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_PTYPE_AREA_QUERY); }
        }

        /// <summary>
        /// 商品（POS） 按保质期查询
        /// </summary>
        public static bool LIMIT_PTYPE_USEFULLIFEDAY_QUERY
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_PTYPE_USEFULLIFEDAY_QUERY); }
        }

        /// <summary>
        /// 商品（POS） 按基础单位查询
        /// </summary>
        public static bool LIMIT_PTYPE_UNITONE_QUERY
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_PTYPE_UNITONE_QUERY); }
        }

        /// <summary>
        /// 商品（POS） 按批发单位查询
        /// </summary>
        public static bool LIMIT_PTYPE_UNITTWO_QUERY
        {
            // The base-unit and wholesale-unit filters are separate keys, so an operator may
            // filter by one unit and not by the other.
            get { return GetValue(Common.OperatorLimit.LIMIT_PTYPE_UNITTWO_QUERY); }
        }

        /// <summary>
        /// 商品（POS） 按缩写码查询
        /// </summary>
        public static bool LIMIT_PTYPE_PYCODE_QUERY
        {
            // This product short-code filter is separate from LIMIT_BTYPE_PYCODE_QUERY for
            // partners, even though both names end in PYCODE_QUERY.
            get { return GetValue(Common.OperatorLimit.LIMIT_PTYPE_PYCODE_QUERY); }
        }

        /// <summary>
        /// 商品（POS） 按备注查询
        /// </summary>
        public static bool LIMIT_PTYPE_COMMENT_QUERY
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_PTYPE_COMMENT_QUERY); }
        }

        /// <summary>
        /// 商品（POS） 按预设进价1查询
        /// </summary>
        public static bool LIMIT_PTYPE_PREBUYPRICE1_QUERY
        {
            // Preset buy prices 1 to 5 each have their own property. C# gives no way to index
            // them, so code that handles a price number must map it by name, for example with a
            // switch that turns 3 into LIMIT_PTYPE_PREBUYPRICE3_QUERY.
            get { return GetValue(Common.OperatorLimit.LIMIT_PTYPE_PREBUYPRICE1_QUERY); }
        }

        /// <summary>
        /// 商品（POS） 按预设进价2查询
        /// </summary>
        public static bool LIMIT_PTYPE_PREBUYPRICE2_QUERY
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_PTYPE_PREBUYPRICE2_QUERY); }
        }

        /// <summary>
        /// 商品（POS） 按预设进价3查询
        /// </summary>
        public static bool LIMIT_PTYPE_PREBUYPRICE3_QUERY
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_PTYPE_PREBUYPRICE3_QUERY); }
        }

        /// <summary>
        /// 商品（POS） 按预设进价4查询
        /// </summary>
        public static bool LIMIT_PTYPE_PREBUYPRICE4_QUERY
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_PTYPE_PREBUYPRICE4_QUERY); }
        }

        /// <summary>
        /// 商品（POS） 按预设进价5查询
        /// </summary>
        public static bool LIMIT_PTYPE_PREBUYPRICE5_QUERY
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_PTYPE_PREBUYPRICE5_QUERY); }
        }

        /// <summary>
        /// 商品（POS） 按预设售价1查询
        /// </summary>
        public static bool LIMIT_PTYPE_PRESALEPRICE1_QUERY
        {
            // Sale prices run from 1 to 10 while buy prices stop at 5. Price number 6 maps to
            // LIMIT_PTYPE_PRESALEPRICE6_QUERY but has no buy-price counterpart, so mapping code
            // must treat the two ranges separately.
            get { return GetValue(Common.OperatorLimit.LIMIT_PTYPE_PRESALEPRICE1_QUERY); }
        }

        /// <summary>
        /// 商品（POS） 按预设售价2查询
        /// </summary>
        public static bool LIMIT_PTYPE_PRESALEPRICE2_QUERY
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_PTYPE_PRESALEPRICE2_QUERY); }
        }

        /// <summary>
        /// 商品（POS） 按预设售价3查询
        /// </summary>
        public static bool LIMIT_PTYPE_PRESALEPRICE3_QUERY
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_PTYPE_PRESALEPRICE3_QUERY); }
        }

        /// <summary>
        /// 商品（POS） 按预设售价4查询
        /// </summary>
        public static bool LIMIT_PTYPE_PRESALEPRICE4_QUERY
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_PTYPE_PRESALEPRICE4_QUERY); }
        }

        /// <summary>
        /// 商品（POS） 按预设售价5查询
        /// </summary>
        public static bool LIMIT_PTYPE_PRESALEPRICE5_QUERY
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_PTYPE_PRESALEPRICE5_QUERY); }
        }

        /// <summary>
        /// 商品（POS） 按预设售价6查询
        /// </summary>
        public static bool LIMIT_PTYPE_PRESALEPRICE6_QUERY
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_PTYPE_PRESALEPRICE6_QUERY); }
        }

        /// <summary>
        /// 商品（POS） 按预设售价7查询
        /// </summary>
        public static bool LIMIT_PTYPE_PRESALEPRICE7_QUERY
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_PTYPE_PRESALEPRICE7_QUERY); }
        }

        /// <summary>
        /// 商品（POS） 按预设售价8查询
        /// </summary>
        public static bool LIMIT_PTYPE_PRESALEPRICE8_QUERY
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_PTYPE_PRESALEPRICE8_QUERY); }
        }

        /// <summary>
        /// 商品（POS） 按预设售价9查询
        /// </summary>
        public static bool LIMIT_PTYPE_PRESALEPRICE9_QUERY
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_PTYPE_PRESALEPRICE9_QUERY); }
        }

        /// <summary>
        /// 商品（POS） 按预设售价10查询
        /// </summary>
        public static bool LIMIT_PTYPE_PRESALEPRICE10_QUERY
        {
            // This is the tenth and last preset sale-price filter. A number above 10 matches no
            // property here.
            get { return GetValue(Common.OperatorLimit.LIMIT_PTYPE_PRESALEPRICE10_QUERY); }
        }

        /// <summary>
        /// 商品（POS） 按最高进价查询
        /// </summary>
        public static bool LIMIT_PTYPE_MAXBUYPRICE_QUERY
        {
            // The highest buy price, the weighted average sale price, the retail price and the
            // lowest sale price are four more filter keys, each independent of the numbered preset
            // prices.
            get { return GetValue(Common.OperatorLimit.LIMIT_PTYPE_MAXBUYPRICE_QUERY); }
        }

        /// <summary>
        /// 商品（POS） 按加权平均售价查询
        /// </summary>
        public static bool LIMIT_PTYPE_MACSALEPRICE_QUERY
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_PTYPE_MACSALEPRICE_QUERY); }
        }

        /// <summary>
        /// 商品（POS） 按零售价查询
        /// </summary>
        public static bool LIMIT_PTYPE_RETAILPRICE_QUERY
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_PTYPE_RETAILPRICE_QUERY); }
        }

        /// <summary>
        /// 商品（POS） 按最低售价查询
        /// </summary>
        public static bool LIMIT_PTYPE_LOWSALEPRICE_QUERY
        {
            // This lowest-sale-price filter is unrelated to LIMIT_DEFAULT_TOPBUYPRICE in the
            // repair region, which reads a different key.
            get { return GetValue(Common.OperatorLimit.LIMIT_PTYPE_LOWSALEPRICE_QUERY); }
        }
        #endregion

        #region  往来管理
        /// <summary>
        /// 往来单位(POS)  按联系电话1查询
        /// </summary>
        public static bool LIMIT_BTYPE_TEL1_QUERY
        {
            // The business-partner filters follow the same pattern as the product ones, with one
            // key per field. Phones 1 to 3 are separate keys.
            get { return GetValue(Common.OperatorLimit.LIMIT_BTYPE_TEL1_QUERY); }
        }

        /// <summary>
        /// 往来单位(POS)  按联系电话2查询
        /// </summary>
        public static bool LIMIT_BTYPE_TEL2_QUERY
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_BTYPE_TEL2_QUERY); }
        }

        /// <summary>
        /// 往来单位(POS)  按联系电话3查询
        /// </summary>
        public static bool LIMIT_BTYPE_TEL3_QUERY
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_BTYPE_TEL3_QUERY); }
        }

        /// <summary>
        /// 往来单位(POS)  按联系地址查询
        /// </summary>
        public static bool LIMIT_BTYPE_TELANDADDRESS_QUERY
        {
            // This property reads the TELANDADDRESS key as named, whatever the summary says about
            // the address alone.
            get { return GetValue(Common.OperatorLimit.LIMIT_BTYPE_TELANDADDRESS_QUERY); }
        }

        /// <summary>
        /// 往来单位(POS)  按邮编查询
        /// </summary>
        public static bool LIMIT_BTYPE_POSTCODE_QUERY
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_BTYPE_POSTCODE_QUERY); }
        }

        /// <summary>
        /// 往来单位(POS)  按网址查询
        /// </summary>
        public static bool LIMIT_BTYPE_WWW_QUERY
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_BTYPE_WWW_QUERY); }
        }

        /// <summary>
        /// 往来单位(POS)  按电子邮箱查询
        /// </summary>
        public static bool LIMIT_BTYPE_EMAIL_QUERY
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_BTYPE_EMAIL_QUERY); }
        }

        /// <summary>
        /// 往来单位(POS)  按传真查询
        /// </summary>
        public static bool LIMIT_BTYPE_FAX_QUERY
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_BTYPE_FAX_QUERY); }
        }

        /// <summary>
        /// 往来单位(POS)  按省市县地区查询
        /// </summary>
        public static bool LIMIT_BTYPE_AREATYPENAME_QUERY
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_BTYPE_AREATYPENAME_QUERY); }
        }

        /// <summary>
        /// 往来单位(POS)  按税号查询
        /// </summary>
        public static bool LIMIT_BTYPE_TAXNUMBER_QUERY
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_BTYPE_TAXNUMBER_QUERY); }
        }

        /// <summary>
        /// 往来单位(POS)  按所属银行查询
        /// </summary>
        public static bool LIMIT_BTYPE_BANK_QUERY
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_BTYPE_BANK_QUERY); }
        }

        /// <summary>
        /// 往来单位(POS)  按银行名称查询
        /// </summary>
        public static bool LIMIT_BTYPE_BANKNAME_QUERY
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_BTYPE_BANKNAME_QUERY); }
        }

        /// <summary>
        /// 往来单位(POS)  按银行账号查询
        /// </summary>
        public static bool LIMIT_BTYPE_BANKANDACOUNT_QUERY
        {
            // Bank, bank name and bank account are three keys. An operator may be allowed to
            // filter by bank yet not by account number.
            get { return GetValue(Common.OperatorLimit.LIMIT_BTYPE_BANKANDACOUNT_QUERY); }
        }

        /// <summary>
        /// 往来单位(POS)  按联系人1查询
        /// </summary>
        public static bool LIMIT_BTYPE_LINKMAN1_QUERY
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_BTYPE_LINKMAN1_QUERY); }
        }

        /// <summary>
        /// 往来单位(POS)  按联系人1办公电话查询
        /// </summary>
        public static bool LIMIT_BTYPE_LINKTEL1_QUERY
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_BTYPE_LINKTEL1_QUERY); }
        }

        /// <summary>
        /// 往来单位(POS)  按联系人1手机查询
        /// </summary>
        public static bool LIMIT_BTYPE_LINKMOBILE1_QUERY
        {
            // Contact 1's name, office phone and mobile are three keys. For example, an operator
            // may filter by contact 1's name yet not by contact 1's mobile.
            get { return GetValue(Common.OperatorLimit.LIMIT_BTYPE_LINKMOBILE1_QUERY); }
        }

        /// <summary>
        /// 往来单位(POS)  按联系人2查询
        /// </summary>
        public static bool LIMIT_BTYPE_LINKMAN2_QUERY
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_BTYPE_LINKMAN2_QUERY); }
        }

        /// <summary>
        /// 往来单位(POS)  按联系人2办公电话查询
        /// </summary>
        public static bool LIMIT_BTYPE_LINKTEL2_QUERY
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_BTYPE_LINKTEL2_QUERY); }
        }

        /// <summary>
        /// 往来单位(POS)  按联系人2手机查询
        /// </summary>
        public static bool LIMIT_BTYPE_LINKMOBILE2_QUERY
        {
            // Contact 2 repeats the same three keys as contact 1, and they are read separately.
            // Granting a contact-1 filter grants nothing for contact 2.
            get { return GetValue(Common.OperatorLimit.LIMIT_BTYPE_LINKMOBILE2_QUERY); }
        }

        /// <summary>
        /// 往来单位(POS)  按缩写码查询
        /// </summary>
        public static bool LIMIT_BTYPE_PYCODE_QUERY
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_BTYPE_PYCODE_QUERY); }
        }

        /// <summary>
        /// 往来单位(POS)  按备注查询
        /// </summary>
        public static bool LIMIT_BTYPE_COMMENT_QUERY
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_BTYPE_COMMENT_QUERY); }
        }

        /// <summary>
        /// 往来单位(POS)  按预收账款日期上限查询
        /// </summary>
        public static bool LIMIT_BTYPE_ARLIMITTIME_QUERY
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_BTYPE_ARLIMITTIME_QUERY); }
        }

        /// <summary>
        /// 往来单位(POS)  按预开发票日期上限查询
        /// </summary>
        public static bool LIMIT_BTYPE_PAYMENTLTIME_QUERY
        {
            // The two date-limit filters use their own keys, so an operator may filter by one date
            // limit and not the other.
            get { return GetValue(Common.OperatorLimit.LIMIT_BTYPE_PAYMENTLTIME_QUERY); }
        }

        /// <summary>
        /// 往来单位(POS)  按预设折扣查询
        /// </summary>
        public static bool LIMIT_BTYPE_SALEZEKOU_QUERY
        {
            // This is the last property in the class. A new flag placed after it needs its own
            // OperatorLimit member and must stay inside the class braces.
            get { return GetValue(Common.OperatorLimit.LIMIT_BTYPE_SALEZEKOU_QUERY); }
        }
        #endregion
    }
}
