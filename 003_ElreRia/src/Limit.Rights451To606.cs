/*
 * Answers yes/no permission questions through static boolean properties on a static partial class,
 * so callers write Limit.SomeName with no instance and no setup. Every getter here has the same
 * one-line shape: it passes the OperatorLimit member of the same name to GetValue and returns that
 * bool unchanged, with no local state, caching field or fallback in between. Because the getters
 * hold no state and none reads another, they can be read in any order and any number of times.
 * Each read calls GetValue again, so a page that reads one property twice gets whatever GetValue
 * returns at each moment rather than a stored copy. The regions only group the properties by
 * feature area for readers; they have no effect on behaviour, and a property's region does not
 * change which OperatorLimit member it passes.
 */
using System.Web;
using ElreRia.Common;
using System.Web.SessionState;
namespace ElreRia
{
    public static partial class Limit
    {
        #region 销售模块

        /// <summary>
        /// 客户(VIP客户是否给予特殊的价格‘单’)
        /// </summary>
        public static bool LIMIT_VIP { get { return GetValue(OperatorLimit.LIMIT_VIP); } }

        /// <summary>
        /// 允许修改红字单据
        /// </summary>
        public static bool LIMIT_MODIFY_REDWORD_BILL { get { return GetValue(OperatorLimit.LIMIT_MODIFY_REDWORD_BILL); } }

        /// <summary>
        /// 销售客户收款受客户收款上限和货款总欠款限制
        /// </summary>
        public static bool LIMIT_STOPMONEY_GATHING { get { return GetValue(OperatorLimit.LIMIT_STOPMONEY_GATHING); } }

        /// <summary>
        /// 草稿是否只读
        /// </summary>
        public static bool LIMIT_DRAFTREADONLY_BILLPASS { get { return GetValue(OperatorLimit.LIMIT_DRAFTREADONLY_BILLPASS); } }

        /// <summary>
        /// 按科目查询统计中往来方业务员、部门、往来方分类、往来方地区的是否可见
        /// </summary>
        public static bool LIMIT_ACCOUNT_VISIBLE { get { return GetValue(OperatorLimit.LIMIT_ACCOUNT_VISIBLE); } }

        /// <summary>
        /// 条码打印
        /// </summary>
        public static bool LIMIT_BARCODE_PRINT { get { return GetValue(OperatorLimit.LIMIT_BARCODE_PRINT); } }

        /// <summary>
        /// Reads its own OperatorLimit member, LIMIT_BARCODES_PRINT, which is distinct from the one
        /// used by LIMIT_BARCODE_PRINT just above and LIMIT_BARCODEM_PRINT just below. None of the
        /// three getters consults the others, so a true result here says nothing about the other
        /// two. A screen that should open when any barcode print right is granted has to combine
        /// the reads itself, for example LIMIT_BARCODE_PRINT || LIMIT_BARCODES_PRINT ||
        /// LIMIT_BARCODEM_PRINT. If only LIMIT_BARCODES_PRINT is granted, that expression evaluates
        /// to false || true and stops there without reading the third property.
        /// </summary>
        public static bool LIMIT_BARCODES_PRINT { get { return GetValue(OperatorLimit.LIMIT_BARCODES_PRINT); } }

        /// <summary>
        /// Follows the same pattern as its neighbours with the OperatorLimit member
        /// LIMIT_BARCODEM_PRINT. The property and the member must keep matching names, because a
        /// mismatch here would still compile and silently answer for a different permission. The
        /// missing space before the closing brace has no effect on behaviour.
        /// </summary>
        public static bool LIMIT_BARCODEM_PRINT { get { return GetValue(OperatorLimit.LIMIT_BARCODEM_PRINT);} }
        #endregion

        #region 付款管理
        /// <summary>
        /// 付款申请-过期未核销的付款单允许销售人员自己作废
        /// </summary>
        public static bool LIMIT_OUTDATE_PAYHERING { get { return GetValue(OperatorLimit.LIMIT_OUTDATE_PAYHERING); } }

        /// <summary>
        /// 付款申请-过期未核销的付款单允许采购人员自己作废
        /// </summary>
        public static bool LIMIT_OUTDATE_PAYCANCEL { get { return GetValue(OperatorLimit.LIMIT_OUTDATE_PAYCANCEL); } }

        /// <summary>
        /// 付款申请-过期未核销的付款单允许出纳人员自己作废
        /// </summary>
        public static bool LIMIT_OUTDATE_PAYSTOP { get { return GetValue(OperatorLimit.LIMIT_OUTDATE_PAYSTOP); } }

        #endregion

        #region 售后管理

        /// <summary>
        /// 售后返厂处理优先使用采购单价
        /// </summary>
        public static bool LIMIT_REPAIR_DEAL_AVERAGEPRICE { get { return GetValue(OperatorLimit.LIMIT_REPAIR_DEAL_AVERAGEPRICE); } }
        #endregion

        #region 进销调存

        /// <summary>
        /// 串号单据允许作废停用其他往来单位开出的单据
        /// </summary>
        public static bool LIMIT_SERIALDEAL_BTYPENOUSE { get { return GetValue(OperatorLimit.LIMIT_SERIALDEAL_BTYPENOUSE); } }

        /// <summary>
        /// 01060019
        /// </summary>
        public static bool LIMIT_ADPRICE_ALLSTOCK { get { return GetValue(OperatorLimit.LIMIT_ADPRICE_ALLSTOCK); } }
        #endregion

        #region 非售后更改是否收费
        /// <summary>
        /// 01389033
        /// </summary>
        public static bool LIMIT_REPAIR_DEAL_CHANGE_IFPAY { get { return GetValue(OperatorLimit.LIMIT_REPAIR_DEAL_CHANGE_IFPAY); } }

        #endregion

        #region 镶钻管理
        /// <summary>
        /// 完成镶嵌正常作废状态
        /// </summary>
        public static bool LIMIT_COMPLETE_ASSAY { get { return GetValue(OperatorLimit.LIMIT_COMPLETE_ASSAY); } }
        #endregion
        #region 符操作员只能操作ERP原料出入库
        /// <summary>
        /// 01965041
        /// </summary>
        public static bool LIMIT_FIXUP_OPERATE_ERP { get { return GetValue(OperatorLimit.LIMIT_FIXUP_OPERATE_ERP); } }
        #endregion

        #region 单据编号规则
        /// <summary>
        /// 01995022
        /// </summary>
        public static bool LIMIT_BillCode_Config { get { return GetValue(OperatorLimit.LIMIT_BillCode_Config); } }
        #endregion

        #region 批发返厂
        /// <summary>
        /// 接货退回
        /// </summary>
        public static bool LIMIT_BATCH_GETQUERY { get { return GetValue(OperatorLimit.LIMIT_BATCH_GETQUERY); } }
        /// <summary>
        /// 菜单：归还单查询 退回查询
        /// </summary>
        public static bool LIMIT_BATCH_PAYQUERY { get { return GetValue(OperatorLimit.LIMIT_BATCH_PAYQUERY); } }
        /// <summary>
        /// 菜单：预定查询
        /// </summary>
        public static bool LIMIT_BATCH_PREPRICE { get { return GetValue(OperatorLimit.LIMIT_BATCH_PREPRICE); } }
        #endregion
        #region 符特价查询权限和修改权限
        /// <summary>
        /// 01655014
        /// </summary>
        public static bool LIMIT_BATCHPRICE_VIEW { get { return GetValue(OperatorLimit.LIMIT_BATCHPRICE_VIEW); } }
        /// <summary>
        /// 01655015
        /// </summary>
        public static bool LIMIT_BATCHPRICE_MODIFY { get { return GetValue(OperatorLimit.LIMIT_BATCHPRICE_MODIFY); } }
        #endregion

        #region 部门资料
        /// <summary>
        /// 符菜单：部门资料
        /// </summary>
        public static bool LIMIT_DEPARTMENT_BASE { get { return GetValue(OperatorLimit.LIMIT_DEPARTMENT_BASE); } }
        /// <summary>
        /// 符新增权限
        /// </summary>
        public static bool LIMIT_DEPARTMENT_BASE_ADDNEW { get { return GetValue(OperatorLimit.LIMIT_DEPARTMENT_BASE_ADDNEW); } }
        /// <summary>
        /// 符根据父结点添加子节
        /// </summary>
        public static bool LIMIT_DEPARTMENT_BASE_ADDSORT { get { return GetValue(OperatorLimit.LIMIT_DEPARTMENT_BASE_ADDSORT); } }
        /// <summary>
        /// 符停用权限
        /// </summary>
        public static bool LIMIT_DEPARTMENT_BASE_STOP { get { return GetValue(OperatorLimit.LIMIT_DEPARTMENT_BASE_STOP); } }
        /// <summary>
        /// 符作废权限
        /// </summary>
        public static bool LIMIT_DEPARTMENT_BASE_DELETE { get { return GetValue(OperatorLimit.LIMIT_DEPARTMENT_BASE_DELETE); } }
        /// <summary>
        /// 符打印权限
        /// </summary>
        public static bool LIMIT_DEPARTMENT_BASE_PRINT { get { return GetValue(OperatorLimit.LIMIT_DEPARTMENT_BASE_PRINT); } }
        /// <summary>
        /// 符修改权限
        /// </summary>
        public static bool LIMIT_DEPARTMENT_BASE_EDIT { get { return GetValue(OperatorLimit.LIMIT_DEPARTMENT_BASE_EDIT); } }
        #endregion
        #region 迁移停用日期前数据
        /// <summary>
        /// 01320026
        /// </summary>
        public static bool LIMIT_MOVEDATA_DTYPE { get { return GetValue(OperatorLimit.LIMIT_MOVEDATA_DTYPE); } }
        #endregion

        #region 租赁核销
        /// <summary>
        /// 是否有修改租赁核销数据的权限
        /// </summary>
        public static bool LIMIT_LENDBILL_EDIT { get { return GetValue(OperatorLimit.LIMIT_LENDBILL_EDIT); } }
        /// <summary>
        /// 是否有租赁核销免单删除权限
        /// </summary>
        public static bool LIMIT_LENDBILL_DEL { get { return GetValue(OperatorLimit.LIMIT_LENDBILL_DEL); } }
        #endregion

        #region  员工往来账查询
        /// <summary>
        /// 是否有经办人往来账查询权限
        /// </summary>
        public static bool LIMIT_EMPLOYEE_ARQUERY { get { return GetValue(OperatorLimit.LIMIT_EMPLOYEE_ARQUERY); } }
        #endregion

        #region 现金支出

        /// <summary>
        /// 现金支出查询
        /// </summary>
        public static bool LIMIT_CASH_EXPENSE { get { return GetValue(OperatorLimit.LIMIT_CASH_EXPENSE); } }

        /// <summary>
        /// 允许新增现金支出单
        /// </summary>
        public static bool LIMIT_CASH_EXPENSE_VCHPASS { get { return GetValue(OperatorLimit.LIMIT_CASH_EXPENSE_VCHPASS); } }
        
        /// <summary>
        /// 审核菜单加载类型为现金支出单
        /// </summary>
        public static bool LIMIT_LOAD_AUDITBILL_CASH_EXPENSE_VCHTYPE { get { return GetValue(OperatorLimit.LIMIT_LOAD_AUDITBILL_CASH_EXPENSE_VCHTYPE); } }

        /// <summary>
        /// 审核菜单加载类型为价格保护单
        /// </summary>
        public static bool LIMIT_LOAD_AUDITBILL_GET_PRICEPROTECT_VCHTYPE { get { return GetValue(OperatorLimit.LIMIT_LOAD_AUDITBILL_GET_PRICEPROTECT_VCHTYPE); } }

        /// <summary>
        /// 审核菜单加载类型为售后回款单
        /// </summary>
        public static bool LIMIT_LOAD_AUDITBILL_GET_REPAIR_DEAL_VCHTYPE { get { return GetValue(OperatorLimit.LIMIT_LOAD_AUDITBILL_GET_REPAIR_DEAL_VCHTYPE); } }

        #endregion

        #region 搜索经办人往来账查询
        /// <summary>
        /// 要有经办人往来账查询权限才能搜索经办人往来账查询
        /// </summary>
        public static bool LIMIT_EMPLOYEEWLDZ_QUERY { get { return GetValue(OperatorLimit.LIMIT_EMPLOYEEWLDZ_QUERY); } }
        #endregion
        #region 经办人往来账余额修改
        /// <summary>
        /// 经办人往来账余额修改权限
        /// </summary>
        public static bool LIMIT_EMPLOYEEBALANCE_EDIT { get { return GetValue(OperatorLimit.LIMIT_EMPLOYEEBALANCE_EDIT); } }
        #endregion

        #region 价格跟踪
        /// <summary>
        /// 价格跟踪添加操做权限
        /// </summary>
        public static bool LIMIT_ADDNEWPRICETRACKPRICE { get { return GetValue(OperatorLimit.LIMIT_ADDNEWPRICETRACKPRICE); } }

        /// <summary>
        ///价格跟踪修改操做权限
        /// </summary>
        public static bool LIMIT_MODIFYPRICETRACKPRICE { get { return GetValue(OperatorLimit.LIMIT_MODIFYPRICETRACKPRICE); } }
        #endregion

        #region 会计、出纳摘要类别
        /// <summary>
        /// 进入摘要类别菜单
        /// </summary>
        public static bool LIMIT_ATYPE_BASE { get { return GetValue(OperatorLimit.LIMIT_ATYPE_BASE); } }
        /// <summary>
        /// Passes LIMIT_ATYPE_BASE_ADDNEW to GetValue without also checking LIMIT_ATYPE_BASE, the
        /// menu-entry permission declared just above. Having the add right therefore does not imply
        /// having the menu right, and the reverse is also true. Code that should allow adding only
        /// to operators who can open the menu must test both, for example LIMIT_ATYPE_BASE
        /// &amp;&amp; LIMIT_ATYPE_BASE_ADDNEW. With that form, an operator whose menu check is
        /// false never has the second property read at all, because &amp;&amp; stops at the first
        /// false operand. The same pairing applies to the ADDSORT, STOP, DELETE, PRINT and EDIT
        /// properties that follow in this region.
        /// </summary>
        public static bool LIMIT_ATYPE_BASE_ADDNEW { get { return GetValue(OperatorLimit.LIMIT_ATYPE_BASE_ADDNEW); } }
        /// <summary>
        /// 添加子类摘要类别
        /// </summary>
        public static bool LIMIT_ATYPE_BASE_ADDSORT { get { return GetValue(OperatorLimit.LIMIT_ATYPE_BASE_ADDSORT); } }
        /// <summary>
        /// 停用摘要类别
        /// </summary>
        public static bool LIMIT_ATYPE_BASE_STOP { get { return GetValue(OperatorLimit.LIMIT_ATYPE_BASE_STOP); } }
        /// <summary>
        /// 作废摘要类别
        /// </summary>
        public static bool LIMIT_ATYPE_BASE_DELETE { get { return GetValue(OperatorLimit.LIMIT_ATYPE_BASE_DELETE); } }
        /// <summary>
        /// 打印摘要类别
        /// </summary>
        public static bool LIMIT_ATYPE_BASE_PRINT { get { return GetValue(OperatorLimit.LIMIT_ATYPE_BASE_PRINT); } }
        /// <summary>
        /// 修改摘要类别
        /// </summary>
        public static bool LIMIT_ATYPE_BASE_EDIT { get { return GetValue(OperatorLimit.LIMIT_ATYPE_BASE_EDIT); } }
        #endregion

        #region 会计凭证
        /// <summary>
        /// 进入会计凭证菜单
        /// </summary>
        public static bool LIMIT_ACCOUNT_CREDENCE { get { return GetValue(OperatorLimit.LIMIT_ACCOUNT_CREDENCE); } }
        #endregion

        #region ERP停用预警类型
        /// <summary>
        /// ERP停用预警类型
        /// </summary>
        public static bool LIMIT_SYSTEM_AUTO_ALERM { get { return GetValue(OperatorLimit.LIMIT_SYSTEM_AUTO_ALERM); } }
        /// <summary>
        /// ERP停用菜单预警类型
        /// </summary>
        public static bool LIMIT_SYSTEM_AUTO_ALERM_MENU { get { return GetValue(OperatorLimit.LIMIT_SYSTEM_AUTO_ALERM_MENU); } }

        #endregion
        #region 地区资料
        /// <summary>
        /// 地区资料
        /// </summary>
        public static bool LIMIT_AREA_BASE { get { return GetValue(OperatorLimit.LIMIT_AREA_BASE); } }
        /// <summary>
        /// 地区资料新增权限
        /// </summary>
        public static bool LIMIT_AREA_BASE_ADDNEW { get { return GetValue(OperatorLimit.LIMIT_AREA_BASE_ADDNEW); } }
        /// <summary>
        /// 地区资料根据父类增加子类权限
        /// </summary>
        public static bool LIMIT_AREA_BASE_ADDSORT { get { return GetValue(OperatorLimit.LIMIT_AREA_BASE_ADDSORT); } }
        /// <summary>
        /// 地区资料停用权限
        /// </summary>
        public static bool LIMIT_AREA_BASE_STOP { get { return GetValue(OperatorLimit.LIMIT_AREA_BASE_STOP); } }
        /// <summary>
        /// 地区资料作废权限
        /// </summary>
        public static bool LIMIT_AREA_BASE_DELETE { get { return GetValue(OperatorLimit.LIMIT_AREA_BASE_DELETE); } }
        /// <summary>
        /// 地区资料打印权限
        /// </summary>
        public static bool LIMIT_AREA_BASE_PRINT { get { return GetValue(OperatorLimit.LIMIT_AREA_BASE_PRINT); } }
        /// <summary>
        /// 地区资料修改权限
        /// </summary>
        public static bool LIMIT_AREA_BASE_EDIT { get { return GetValue(OperatorLimit.LIMIT_AREA_BASE_EDIT); } }
        #endregion
        #region -----------01259001符登录默认部门只显示配置的销售业绩的部门------------
        /// <summary>
        /// 01259001
        /// </summary>
        public static bool LIMIT_DEP_SALE_SORT { get { return GetValue(OperatorLimit.LIMIT_DEP_SALE_SORT); } }
        #endregion
        #region -----------01259002符登录默认地区只显示配置的销售业绩的地区-------------
        /// <summary>
        /// 01259002
        /// </summary>
        public static bool LIMIT_AREA_SALE_SORT { get { return GetValue(OperatorLimit.LIMIT_AREA_SALE_SORT); } }
        #endregion

        #region 草稿单据处理
        /// <summary>
        /// 允许将其他单草稿转成当前单以单据形式生成
        /// </summary>
        public static bool LIMIT_COPYDRAFT_TO_ANOTHERBILL { get { return GetValue(OperatorLimit.LIMIT_COPYDRAFT_TO_ANOTHERBILL); } }
        #endregion

        #region 对账审核
        /// <summary>
        /// Is the only member of the 对账审核 region and maps one-to-one to
        /// OperatorLimit.LIMIT_BILLCHECKE_ARAP. The spelling must be kept exactly as it stands when
        /// it is referenced elsewhere, since the property name is what callers compile against and
        /// renaming it would break every reader of it. The getter adds no extra condition of its
        /// own, so its result is exactly what GetValue returns for that code.
        /// </summary>
        public static bool LIMIT_BILLCHECKE_ARAP { get { return GetValue(OperatorLimit.LIMIT_BILLCHECKE_ARAP); } }
        #endregion

        #region 部门销售分析统计-查询页面上的往来单位、业务员、地区
        /// <summary>
        /// 部门销售分析统计-查询页面上的往来单位、业务员、地区
        /// </summary>
        public static bool LIMIT_DEPARTMENT_SALE_DIST { get { return GetValue(OperatorLimit.LIMIT_DEPARTMENT_SALE_DIST); } }
        #endregion

        #region 往来单位销售分析统计-查询页面上的往来单位、业务员、仓库以及部门和地区不受权限限制
        /// <summary>
        /// 往来单位销售分析统计-查询页面上的往来单位、业务员、仓库以及部门和地区不受权限限制
        /// </summary>
        public static bool LIMIT_BTYPE_SALE_DIST { get { return GetValue(OperatorLimit.LIMIT_BTYPE_SALE_DIST); } }
        #endregion

        #region 经办人统计分析报表-查询页面上的往来单位、经办人、地区
        /// <summary>
        /// 经办人统计分析报表-查询页面上的往来单位、经办人、地区
        /// </summary>
        public static bool LIMIT_EMPLOYEE_SALE_DIST { get { return GetValue(OperatorLimit.LIMIT_EMPLOYEE_SALE_DIST); } }
        #endregion

        #region 仓库统计分析报表-查询页面上的往来单位、经办人、地区
        /// <summary>
        /// 仓库统计分析报表-查询页面上的往来单位、经办人、地区
        /// </summary>
        public static bool LIMIT_KTYPE_SALE_DIST { get { return GetValue(OperatorLimit.LIMIT_KTYPE_SALE_DIST); } }
        #endregion

        #region 商品资料价格体系管理
        /// <summary>
        /// 生成多板块权限
        /// </summary>
        public static bool LIMIT_PRICEINFO_GENERATE { get { return GetValue(OperatorLimit.LIMIT_PRICEINFO_GENERATE); } }
        #endregion

        #region 销售订单预警
        /// <summary>
        /// 销售订单预警权限
        /// </summary>
        public static bool LIMIT_SALE_ORDER_ALERM { get { return GetValue(OperatorLimit.LIMIT_SALE_ORDER_ALERM); } }

        /// <summary>
        /// Forms a pair with LIMIT_SALE_ORDER_ALERM above, but each property reads its own
        /// OperatorLimit member and neither depends on the other. Showing the sale order alert and
        /// changing its settings are therefore two independent answers. A settings screen that is
        /// reached from the alert view may need both to be true, which callers must check
        /// explicitly, for example LIMIT_SALE_ORDER_ALERM &amp;&amp; LIMIT_SALE_ORDER_ALERM_SET.
        /// The purchase order pair in the next region, LIMIT_BUY_ORDER_ALERM and
        /// LIMIT_BUY_ORDER_ALERM_SET, behaves the same way.
        /// </summary>
        public static bool LIMIT_SALE_ORDER_ALERM_SET { get { return GetValue(OperatorLimit.LIMIT_SALE_ORDER_ALERM_SET); } }
        #endregion

        #region 采购订单预警
        /// <summary>
        /// 采购订单预警
        /// </summary>
        public static bool LIMIT_BUY_ORDER_ALERM { get { return GetValue(OperatorLimit.LIMIT_BUY_ORDER_ALERM); } }
        /// <summary>
        /// 设置采购订单预警
        /// </summary>
        public static bool LIMIT_BUY_ORDER_ALERM_SET { get { return GetValue(OperatorLimit.LIMIT_BUY_ORDER_ALERM_SET); } }
        #endregion

        #region ini98 账款分析
        /// <summary>
        /// 账款分析权限
        /// </summary>
        public static bool LIMIT_INI_ACCOUNT_REPORT { get { return GetValue(OperatorLimit.LIMIT_INI_ACCOUNT_REPORT); } }
        #endregion

        #region ini13 单个货品分析
        /// <summary>
        /// 单个货品分析权限
        /// </summary>
        public static bool LIMIT_SINGLE_PRODUCT_ANALYSE { get { return GetValue(OperatorLimit.LIMIT_SINGLE_PRODUCT_ANALYSE); } }
        #endregion
        #region 销售波动报表

        /// <summary>
        /// 符14659002
        /// </summary>
        public static bool LIMIT_SALE_WAVE_BTYPE { get { return GetValue(OperatorLimit.LIMIT_SALE_WAVE_BTYPE); } }

        /// <summary>
        /// 符14659003
        /// </summary>
        public static bool LIMIT_SALE_WAVE_EMPLOYEE { get { return GetValue(OperatorLimit.LIMIT_SALE_WAVE_EMPLOYEE); } }

        /// <summary>
        /// 符14659004
        /// </summary>
        public static bool LIMIT_SALE_WAVE_STOCK { get { return GetValue(OperatorLimit.LIMIT_SALE_WAVE_STOCK); } }

        /// <summary>
        /// 符14659005
        /// </summary>
        public static bool LIMIT_SALE_WAVE_PTYPE { get { return GetValue(OperatorLimit.LIMIT_SALE_WAVE_PTYPE); } }

        /// <summary>
        /// 符14659006
        /// </summary>
        public static bool LIMIT_SALE_WAVE_AREA { get { return GetValue(OperatorLimit.LIMIT_SALE_WAVE_AREA); } }

        /// <summary>
        /// 符14659007
        /// </summary>
        public static bool LIMIT_SALE_WAVE_DEPA { get { return GetValue(OperatorLimit.LIMIT_SALE_WAVE_DEPA); } }
        #endregion

        #region 上年度账户往来余额资料
        /// <summary>
        /// 权限名称：客户往来初始化数据
        /// </summary>
        public static bool LIMIT_INI_ZWINI { get { return GetValue(OperatorLimit.LIMIT_INI_ZWINI); } }
        #endregion

        #region 符部门费用范围
        /// <summary>
        /// 部门费用范围
        /// </summary>
        public static bool LIMIT_DEPARTMENT_EXPENSE_QUERY { get { return GetValue(OperatorLimit.LIMIT_DEPARTMENT_EXPENSE_QUERY); } }
        #endregion

        #region 符地区费用范围
        /// <summary>
        /// 地区费用范围
        /// </summary>
        public static bool LIMIT_AREA_EXPENSE_QUERY { get { return GetValue(OperatorLimit.LIMIT_AREA_EXPENSE_QUERY); } }
        #endregion


        #region 会计凭证权限
        /// <summary>
        /// 允许新增修改作废会计凭证单
        /// </summary>
        public static bool LIMIT_ACCOUNT_CREDENCE_VCHPASS { get { return GetValue(OperatorLimit.LIMIT_ACCOUNT_CREDENCE_VCHPASS); } }
        /// <summary>
        /// 审核菜单加载类型为会计凭证单
        /// </summary>
        public static bool LIMIT_LOAD_AUDITBILL_ACCOUNT_CREDENCE_VCHTYPE { get { return GetValue(OperatorLimit.LIMIT_LOAD_AUDITBILL_ACCOUNT_CREDENCE_VCHTYPE); } }
        #endregion

        #region 符月度销售完成情况
        /// <summary>
        /// Is the sole property of the 符月度销售完成情况 region and passes
        /// OperatorLimit.LIMIT_SALE_MONTH_COMP to GetValue. Because the getter holds no state, a
        /// report page that reads it once on load and again on postback asks GetValue twice. The
        /// second read can return a different value if GetValue's answer has changed between the
        /// two requests.
        /// </summary>
        public static bool LIMIT_SALE_MONTH_COMP { get { return GetValue(OperatorLimit.LIMIT_SALE_MONTH_COMP); } }
        #endregion
        #region 客户经理
        /// <summary>
        /// 客户经理权限模块
        /// </summary>
        public static bool LIMIT_CRM { get { return GetValue(OperatorLimit.LIMIT_CRM); } }
        /// <summary>
        /// 日期管理权限
        /// </summary>
        public static bool LIMIT_CRM_DATE_MANAGE { get { return GetValue(OperatorLimit.LIMIT_CRM_DATE_MANAGE); } }
        /// <summary>
        /// 客户资料管理本部门权限
        /// </summary>
        public static bool LIMIT_CRM_CLIENT_MANAGE { get { return GetValue(OperatorLimit.LIMIT_CRM_CLIENT_MANAGE); } }
        /// <summary>
        /// 联系人员资料管理权限
        /// </summary>
        public static bool LIMIT_CRM_LINKMAN_MANAGE { get { return GetValue(OperatorLimit.LIMIT_CRM_LINKMAN_MANAGE); } }
        #endregion

        #region 短信功能详细权限
        /// <summary>
        /// 账户资料权限
        /// </summary>
        public static bool LIMIT_SMS_ACCOUNT { get { return GetValue(OperatorLimit.LIMIT_SMS_ACCOUNT); } }
        /// <summary>
        /// 充值金额权限
        /// </summary>
        public static bool LIMIT_SMS_MONEY { get { return GetValue(OperatorLimit.LIMIT_SMS_MONEY); } }
        /// <summary>
        /// 充值剩余条数权限
        /// </summary>
        public static bool LIMIT_SMS_REMAINLEFT { get { return GetValue(OperatorLimit.LIMIT_SMS_REMAINLEFT); } }
        /// <summary>
        /// 资源管理
        /// </summary>
        public static bool LIMIT_SMS_NOTEBOOK { get { return GetValue(OperatorLimit.LIMIT_SMS_NOTEBOOK); } }
        /// <summary>
        /// 清空发送记录
        /// </summary>
        public static bool LIMIT_SMS_QRECORDS { get { return GetValue(OperatorLimit.LIMIT_SMS_QRECORDS); } }
        /// <summary>
        /// 短信密码修改
        /// </summary>
        public static bool LIMIT_SMS_PASSWORD { get { return GetValue(OperatorLimit.LIMIT_SMS_PASSWORD); } }
        /// <summary>
        /// 不提示其他权限
        /// </summary>
        public static bool LIMIT_DOUBLE_REASON { get { return GetValue(OperatorLimit.LIMIT_DOUBLE_REASON); } }
        /// <summary>
        /// 短信模板权限
        /// </summary>
        public static bool LIMIT_SMS_TEMPLATE { get { return GetValue(OperatorLimit.LIMIT_SMS_TEMPLATE); } }
        /// <summary>
        /// 第三方接口权限
        /// </summary>
        public static bool LIMIT_SMS_DSSENDRL { get { return GetValue(OperatorLimit.LIMIT_SMS_DSSENDRL); } }
        /// <summary>
        /// 第三方查询编号设置
        /// </summary>
        public static bool LIMIT_SMS_QUERYCODESET { get { return GetValue(OperatorLimit.LIMIT_SMS_QUERYCODESET); } }
        /// <summary>
        /// 短信发送规则权限
        /// </summary>
        public static bool LIMIT_SMS_RULE { get { return GetValue(OperatorLimit.LIMIT_SMS_RULE); } }
        /// <summary>
        /// 接受回复
        /// </summary>
        public static bool LIMIT_SMS_COMMUNICATION { get { return GetValue(OperatorLimit.LIMIT_SMS_COMMUNICATION); } }
        /// <summary>
        /// 查询历史短消息
        /// </summary>
        public static bool LIMIT_SMS_QUHISTORYSMS { get { return GetValue(OperatorLimit.LIMIT_SMS_QUHISTORYSMS); } }
        /// <summary>
        /// 发送短信
        /// </summary>
        public static bool LIMIT_SMS_SMS_SEND { get { return GetValue(OperatorLimit.LIMIT_SMS_SMS_SEND); } }
        /// <summary>
        /// 短信申请账户
        /// </summary>
        public static bool LIMIT_SMS_ACCOUNT_APPLICATION { get { return GetValue(OperatorLimit.LIMIT_SMS_ACCOUNT_APPLICATION); } }
        /// <summary>
        /// 余额查询
        /// </summary>
        public static bool LIMIT_SMS_ACCOUNT_CONSUME { get { return GetValue(OperatorLimit.LIMIT_SMS_ACCOUNT_CONSUME); } }
        /// <summary>
        /// 签名设置
        /// </summary>
        public static bool LIMIT_SMS_SIGNATURE { get { return GetValue(OperatorLimit.LIMIT_SMS_SIGNATURE); } }
        /// <summary>
        /// 查询定时短信
        /// </summary>
        public static bool LIMIT_SMS_DRECORDS { get { return GetValue(OperatorLimit.LIMIT_SMS_DRECORDS); } }
        /// <summary>
        /// 自定义模板
        /// </summary>
        public static bool LIMIT_SMS_ATEMPLATE { get { return GetValue(OperatorLimit.LIMIT_SMS_ATEMPLATE); } }
        /// <summary>
        /// 默认模板
        /// </summary>
        public static bool LIMIT_SMS_MTEMPLATE { get { return GetValue(OperatorLimit.LIMIT_SMS_MTEMPLATE); } }
        /// <summary>
        /// 短消息模板维护
        /// </summary>
        public static bool LIMIT_SMS_DTEMPLATE { get { return GetValue(OperatorLimit.LIMIT_SMS_DTEMPLATE); } }
        /// <summary>
        /// 维护黑名单
        /// </summary>
        public static bool LIMIT_SMS_MNOTEBOOK { get { return GetValue(OperatorLimit.LIMIT_SMS_MNOTEBOOK); } }
        /// <summary>
        /// 地址本资料
        /// </summary>
        public static bool LIMIT_SMS_ADDNBOOK { get { return GetValue(OperatorLimit.LIMIT_SMS_ADDNBOOK); } }
        #endregion

        #region 销售换货退货
        /// <summary>
        /// 换货领用
        /// </summary>
        public static bool LIMIT_SALE_GOODSEXCHANGE { get { return GetValue(OperatorLimit.LIMIT_SALE_GOODSEXCHANGE); } }
        /// <summary>
        /// 采购归还
        /// </summary>
        public static bool LIMIT_BUY_GOODSEXCHANGE { get { return GetValue(OperatorLimit.LIMIT_BUY_GOODSEXCHANGE); } }
        /// <summary>
        /// 在换货领用中审核战败领用
        /// </summary>
        public static bool LIMIT_SALE_GOODSEXCHANGE_PASS { get { return GetValue(OperatorLimit.LIMIT_SALE_GOODSEXCHANGE_PASS); } }
        /// <summary>
        /// 在换货领用中查询战败领用
        /// </summary>
        public static bool LIMIT_SALE_GOODSEXCHANGE_VIEW { get { return GetValue(OperatorLimit.LIMIT_SALE_GOODSEXCHANGE_VIEW); } }
        /// <summary>
        /// 在归还单中审核战败归还
        /// </summary>
        public static bool LIMIT_BUY_GOODSEXCHANGE_PASS { get { return GetValue(OperatorLimit.LIMIT_BUY_GOODSEXCHANGE_PASS); } }
        /// <summary>
        /// 在归还单中查询战败归还
        /// </summary>
        public static bool LIMIT_BUY_GOODSEXCHANGE_VIEW { get { return GetValue(OperatorLimit.LIMIT_BUY_GOODSEXCHANGE_VIEW); } }
        #endregion

        #region 符代理商退货明细统计
        /// <summary>
        /// 01509002
        /// </summary>
        public static bool LIMIT_COMMISSION_WBP_STAT { get { return GetValue(OperatorLimit.LIMIT_COMMISSION_WBP_STAT); } }
        #endregion

        #region 符自营商退货明细统计
        /// <summary>
        /// 01509001
        /// </summary>
        public static bool LIMIT_COMMISSION_SGP_STAT { get { return GetValue(OperatorLimit.LIMIT_COMMISSION_SGP_STAT); } }
        #endregion
        #region 多编码权限

        /// <summary>
        /// 多编码管理权限
        /// </summary>
        public static bool LIMIT_PTYPE_MULTICODE { get { return GetValue(OperatorLimit.LIMIT_PTYPE_MULTICODE); } }
        /// <summary>
        /// 多编码修改权限
        /// </summary>
        public static bool LIMIT_PTYPE_MULTICODE_EDIT { get { return GetValue(OperatorLimit.LIMIT_PTYPE_MULTICODE_EDIT); } }
        #endregion
        #region 符代垫应酬报表 
        /// <summary>
        /// 符代垫应酬报表权限
        /// </summary>
        public static bool LIMIT_BTYPE_DWFYBB { get { return GetValue(OperatorLimit.LIMIT_BTYPE_DWFYBB); } }
        #endregion

        #region 符调拨分布统计
        /// <summary>
        /// 符调拨分布统计权限
        /// </summary>
        public static bool LIMIT_DIAOBO_FENBU { get { return GetValue(OperatorLimit.LIMIT_DIAOBO_FENBU); } }
        #endregion

        #region 符收款结算分析
        /// <summary>
        /// 符收款结算分析权限
        /// </summary>
        public static bool LIMIT_PTYP_SKJSFX { get { return GetValue(OperatorLimit.LIMIT_PTYP_SKJSFX); } }
        #endregion

        #region 符付款结算分析
        /// <summary>
        /// 符付款结算分析权限
        /// </summary>
        public static bool LIMIT_PTYP_FKJSFX { get { return GetValue(OperatorLimit.LIMIT_PTYP_FKJSFX); } }
        #endregion

        #region 会员标识管理
        /// <summary>
        /// 会员标识管理
        /// </summary>
        public static bool LIMIT_VIPGOODSSIGN_MANAGE { get { return GetValue(OperatorLimit.LIMIT_VIPGOODSSIGN_MANAGE); } }
        #endregion

        #region 会员积分设定管理
        /// <summary>
        /// 会员积分设定管理
        /// </summary>
        public static bool LIMIT_VIPJFSET_MANAGE { get { return GetValue(OperatorLimit.LIMIT_VIPJFSET_MANAGE); } }
        #endregion

        #region 会员商品信息修改
        /// <summary>
        /// 会员商品信息修改
        /// </summary>
        public static bool LIMIT_VIPGOODSINFO_EDIT { get { return GetValue(OperatorLimit.LIMIT_VIPGOODSINFO_EDIT); } }
        #endregion

        #region 会员积分规则管理
        /// <summary>
        /// 会员积分规则管理
        /// </summary>
        public static bool LIMIT_VIPJFRULE_MANAGE { get { return GetValue(OperatorLimit.LIMIT_VIPJFRULE_MANAGE); } }
        #endregion

        #region 会员卡种维护
        /// <summary>
        /// 会员卡种维护
        /// </summary>
        public static bool LIMIT_VIPCARD_TYPE_SET { get { return GetValue(OperatorLimit.LIMIT_VIPCARD_TYPE_SET); } }
        #endregion

        #region 会员发卡管理
        /// <summary>
        /// 会员发卡管理
        /// </summary>
        public static bool LIMIT_VIPCARDCLIENT_MANAGE { get { return GetValue(OperatorLimit.LIMIT_VIPCARDCLIENT_MANAGE); } }
        #endregion

        #region 会员信息查询
        /// <summary>
        /// 会员信息查询
        /// </summary>
        public static bool LIMIT_VIPCLIENT_INFO_QUERY { get { return GetValue(OperatorLimit.LIMIT_VIPCLIENT_INFO_QUERY); } }
        #endregion

        #region 会员卡余额调整
        /// <summary>
        /// 会员卡余额调整
        /// </summary>
        public static bool LIMIT_VIPCARD_CONSUME_ADJUST { get { return GetValue(OperatorLimit.LIMIT_VIPCARD_CONSUME_ADJUST); } }
        #endregion

        #region 会员卡积分兑现
        /// <summary>
        /// 会员卡积分兑现
        /// </summary>
        public static bool LIMIT_VIPCARD_JF_DEAL { get { return GetValue(OperatorLimit.LIMIT_VIPCARD_JF_DEAL); } }
        #endregion

        #region 会员开卡调整单管理
        /// <summary>
        /// 会员开卡调整单管理
        /// </summary>
        public static bool LIMIT_VIPBILL_MANAGE { get { return GetValue(OperatorLimit.LIMIT_VIPBILL_MANAGE); } }
        #endregion

        #region 迁移地区数据
        /// <summary>
        /// 迁移地区数据
        /// </summary>
        public static bool LIMIT_MOVEDATA_AREA { get { return GetValue(OperatorLimit.LIMIT_MOVEDATA_AREA); } }
        #endregion

        #region 迁移部门数据
        /// <summary>
        /// 迁移部门数据
        /// </summary>
        public static bool LIMIT_MOVEDATA_DEPARTMENT { get { return GetValue(OperatorLimit.LIMIT_MOVEDATA_DEPARTMENT); } }
        #endregion

        #region 符20批销售发票召回
        /// <summary>
        /// 符20批销售发票召回
        /// </summary>
        public static bool LIMIT_INVOICE_RECALL { get { return GetValue(OperatorLimit.LIMIT_INVOICE_RECALL); } }
        #endregion

        #region 按商品查询效期
        /// <summary>
        /// 按商品查询效期
        /// </summary>
        public static bool LIMIT_GOODSVALIDDATE_QUERY { get { return GetValue(OperatorLimit.LIMIT_GOODSVALIDDATE_QUERY); } }
        #endregion

        #region 货品进销存追踪
        /// <summary>
        /// 货品进销存追踪
        /// </summary>
        public static bool LIMIT_GOODSNUMBER_TRACK { get { return GetValue(OperatorLimit.LIMIT_GOODSNUMBER_TRACK); } }
        #endregion

        #region 收入部门查询权限
        /// <summary>
        /// 收入部门查询权限
        /// </summary>
        public static bool LIMIT_INCOME_DEPARTMENT_SEARCH { get { return GetValue(OperatorLimit.LIMIT_INCOME_DEPARTMENT_SEARCH); } }
        #endregion

        #region 允许数量为0时,成本为0或者负数的单据有效.
        /// <summary>
        /// 允许数量为0时,成本为0或者负数的单据有效
        /// </summary>
        public static bool LIMIT_ZERO_COST_INPUT { get { return GetValue(OperatorLimit.LIMIT_ZERO_COST_INPUT); } }
        #endregion

        #region 符按商品查询临期效期--------------------
        /// <summary>
        /// 符按商品查询临期效期
        /// </summary>
        public static bool LIMIT_NEAR_VALIDDATE_QUERY { get { return GetValue(OperatorLimit.LIMIT_NEAR_VALIDDATE_QUERY); } }
        #endregion


        #region 采购询价开单的录入采购成本限制
        /// <summary>
        /// 采购询价开单的录入采购成本限制 11110549
        /// </summary>
        public static bool LIMIT_INPUT_COSTPRICE { get { return GetValue(OperatorLimit.LIMIT_INPUT_COSTPRICE); } }
        #endregion

        /// <summary>
        /// Sits outside any region between the purchase cost input check and the product analysis
        /// check. Like every other getter here, it has no default of its own: its result is exactly
        /// GetValue(OperatorLimit.LIMIT_ZERO_PRICE_ALERT). Moving it into a region, or to another
        /// spot in the class, changes nothing for callers, because only the property name and the
        /// OperatorLimit member it passes affect the answer.
        /// </summary>
        public static bool LIMIT_ZERO_PRICE_ALERT { get { return GetValue(OperatorLimit.LIMIT_ZERO_PRICE_ALERT); } }

        #region 商品分析查询权限提示
        /// <summary>
        /// 商品分析查询权限提示 11260022
        /// </summary>
        public static bool LIMIT_BTYPE_ANALYSE_QUERY { get { return GetValue(OperatorLimit.LIMIT_BTYPE_ANALYSE_QUERY); } }
        #endregion

        #region 员工提成设置
        /// <summary>
        /// 使用员工提成设置 00551020
        /// </summary>
        public static bool LIMIT_EMPLOYEE_LIFT_SET { get { return GetValue(OperatorLimit.LIMIT_EMPLOYEE_LIFT_SET); } }
        /// <summary>
        /// 员工提成设置修改设定值 00551020
        /// </summary>
        public static bool LIMIT_EMPLOYEE_LIFT_RULE { get { return GetValue(OperatorLimit.LIMIT_EMPLOYEE_LIFT_RULE); } }

        /// <summary>
        /// 工提成设置-比例方案-查询按钮
        /// </summary>
        public static bool LIMIT_EMPLOYEE_LIFT_QUERY { get { return GetValue(OperatorLimit.LIMIT_EMPLOYEE_LIFT_QUERY); } }

        /// <summary>
        /// 工提成设置--比例方案方案--修改按钮
        /// </summary>
        public static bool LIMIT_EMPLOYEE_LIFT_RULE_EDIT { get { return GetValue(OperatorLimit.LIMIT_EMPLOYEE_LIFT_RULE_EDIT); } }
        /// <summary>
        /// 工提成设置--比例方案方案--添加按钮
        /// </summary>
        public static bool LIMIT_EMPLOYEE_LIFT_RULE_ADD { get { return GetValue(OperatorLimit.LIMIT_EMPLOYEE_LIFT_RULE_ADD); } }

        /// <summary>
        /// 工提成设置--比例方案方案--删除按钮
        /// </summary>
        public static bool LIMIT_EMPLOYEE_LIFT_RULE_DEL { get { return GetValue(OperatorLimit.LIMIT_EMPLOYEE_LIFT_RULE_DEL); } }
        #endregion

        #region 个别销售单进价显示开票员进价
        /// <summary>
        /// 个别销售单进价显示开票员进价 00806044
        /// </summary>
        public static bool LIMIT_INVOICE_SALEBILL { get { return GetValue(OperatorLimit.LIMIT_INVOICE_SALEBILL); } }
        #endregion

    }
}
