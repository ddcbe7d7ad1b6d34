/*
 * Turns each named operator permission into a read-only boolean. Every property hands the
 * same-named constant from ElreRia.Common.OperatorLimit to GetValue and returns the result
 * unchanged. The properties take no operator argument, so the choice of operator, and any lookup
 * behind it, is made inside GetValue. Nothing here stores a result or links one flag to another,
 * so each read calls GetValue again. Related rights are separate keys: LIMIT_INVOICE_STAT,
 * LIMIT_INVOICE_EDIT and LIMIT_INVOICE_ADMIN_EDIT, or LIMIT_ACCOUNT_INTERFACE and
 * LIMIT_ACCOUNT_INTERFACE_QUERY (which share one summary), can each be true or false on its own.
 * To add a permission, give OperatorLimit a member and add a getter that passes it, keeping odd
 * spellings such as GOOGSLOCAL the same on both sides.
 */
using System.Xml.Serialization;

namespace ElreRia
{
    public static partial class Limit
    {
        #region 收支管理
        #region 收支录入、基础资料权限
        /// <summary>
        /// 收支基础资料的新建权限
        /// </summary>
        public static bool LIMIT_INCOME_BASE_ADDNEW { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_INCOME_BASE_ADDNEW); } }

        /// <summary>
        /// 收支基础资料增加分类（修改分类）权限
        /// </summary>
        public static bool LIMIT_INCOME_BASE_ADDSORT { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_INCOME_BASE_ADDSORT); } }

        /// <summary>
        /// 收支基础资料的启用,停用权限
        /// </summary>
        public static bool LIMIT_INCOME_BASE_STOP { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_INCOME_BASE_STOP); } }
        /// <summary>
        /// 收支基础资料的删除权限
        /// </summary>
        public static bool LIMIT_INCOME_BASE_DELETE { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_INCOME_BASE_DELETE); } }
        /// <summary>
        /// 收支基础资料的打印权限
        /// </summary>
        public static bool LIMIT_INCOME_BASE_PRINT { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_INCOME_BASE_PRINT); } }
        #endregion
        #region 费用录入、基础资料权限
        /// <summary>
        /// 费用基础资料的新建权限
        /// </summary>
        public static bool LIMIT_EXPENSE_BASE_ADDNEW { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_EXPENSE_BASE_ADDNEW); } }

        /// <summary>
        /// 费用基础资料增加分类（修改分类）权限
        /// </summary>
        public static bool LIMIT_EXPENSE_BASE_ADDSORT { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_EXPENSE_BASE_ADDSORT); } }

        /// <summary>
        /// 费用基础资料的启用,停用权限
        /// </summary>
        public static bool LIMIT_EXPENSE_BASE_STOP { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_EXPENSE_BASE_STOP); } }
        /// <summary>
        /// 费用基础资料的删除权限
        /// </summary>
        public static bool LIMIT_EXPENSE_BASE_DELETE { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_EXPENSE_BASE_DELETE); } }
        /// <summary>
        /// 费用基础资料的打印权限
        /// </summary>
        public static bool LIMIT_EXPENSE_BASE_PRINT { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_EXPENSE_BASE_PRINT); } }
        #endregion
        #endregion

        #region 固定资产
        #region 固定资产录入、基础资料权限
        /// <summary>
        /// 资产基础资料的新建权限
        /// </summary>
        public static bool LIMIT_FIXED_BASE_ADDNEW { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_FIXED_BASE_ADDNEW); } }

        /// <summary>
        /// 资产基础资料增加分类（修改分类）权限
        /// </summary>
        public static bool LIMIT_FIXED_BASE_ADDSORT { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_FIXED_BASE_ADDSORT); } }

        /// <summary>
        /// 资产基础资料的启用,停用权限
        /// </summary>
        public static bool LIMIT_FIXED_BASE_STOP { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_FIXED_BASE_STOP); } }
        /// <summary>
        /// 资产基础资料的删除权限
        /// </summary>
        public static bool LIMIT_FIXED_BASE_DELETE { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_FIXED_BASE_DELETE); } }
        /// <summary>
        /// 资产基础资料的打印权限
        /// </summary>
        public static bool LIMIT_FIXED_BASE_PRINT { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_FIXED_BASE_PRINT); } }
        #endregion


        #endregion

        #region 销业往来的
        /// <summary>
        /// 销业往来的往来明细（批发单位）  限制操作员
        /// </summary>
        public static bool LIMIT_COMMISSION_WT_ETYPE_QUERY { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_COMMISSION_WT_ETYPE_QUERY); } }
        /// <summary>
        /// 销业往来的往来明细（零售单位）  限制操作员
        /// </summary>
        public static bool LIMIT_COMMISSION_ST_ETYPE_QUERY { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_COMMISSION_ST_ETYPE_QUERY); } }
        /// <summary>
        /// 销业往来序列号查询中显示销退单号和批发单号
        /// </summary>
        public static bool LIMIT_SALE_BACK_SERIALIN { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_SALE_BACK_SERIALIN); } }

        #endregion

        #region 序列号的
        /// <summary>
        /// 选择是否可以修改发票的
        /// </summary>
        public static bool LIMIT_INVOICE_STAT { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_INVOICE_STAT); } }
        /// <summary>
        /// 选择串号可删除
        /// </summary>
        public static bool LIMIT_SERIAL_DELETE
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_SERIAL_DELETE); } }
        /// <summary>
        /// 查询员工[业绩、提成]时，手写人不能选择本人
        /// </summary>
        public static bool LIMIT_INCOME_EMPLOYEE_SEARCH
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_INCOME_EMPLOYEE_SEARCH); } }
        /// <summary>
        /// 查询员工[提成]时，审核人不能选择本人
        /// </summary>
        public static bool LIMIT_EXPENSE_EMPLOYEE_SEARCH
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_EXPENSE_EMPLOYEE_SEARCH); } }
        #endregion

        #region 销业汇总报表
        /// <summary>
        /// 销业汇总报表显示账期查询
        /// </summary>
        public static bool LIMIT_ACCOUNT_TIME_QUERY
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_ACCOUNT_TIME_QUERY); } }
        #endregion

        #region 往来
        /// <summary>
        /// 查看销售往来对账单
        /// </summary>
        public static bool LIMIT_SALE_CURRENT_CHART
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_SALE_CURRENT_CHART); } }
        #endregion

        #region 审核设置
        /// <summary>
        /// 能在审核关联单据中看到零售单业务类型
        /// </summary>
        public static bool LIMIT_LOAD_AUDITBILL_RETAILSALE_VCHTYPE
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_LOAD_AUDITBILL_RETAILSALE_VCHTYPE); } }
        /// <summary>
        /// 能在审核关联单据中看到批发单业务类型
        /// </summary>
        public static bool LIMIT_LOAD_AUDITBILL_SALE_VCHTYPE
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_LOAD_AUDITBILL_SALE_VCHTYPE); } }
        /// <summary>
        /// 能在审核关联单据中看到批发退单业务类型
        /// </summary>
        public static bool LIMIT_LOAD_AUDITBILL_SALEBACK_VCHTYPE
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_LOAD_AUDITBILL_SALEBACK_VCHTYPE); } }
        /// <summary>
        /// 能在审核关联单据中看到收款单业务类型
        /// </summary>
        public static bool LIMIT_LOAD_AUDITBILL_GATHERING_VCHTYPE
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_LOAD_AUDITBILL_GATHERING_VCHTYPE); } }
        /// <summary>
        /// 能在审核关联单据中看到代销发货
        /// </summary>
        public static bool LIMIT_LOAD_AUDITBILL_COMMISSION_BUY_SEND_VCHTYPE
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_LOAD_AUDITBILL_COMMISSION_BUY_SEND_VCHTYPE); } }
        /// <summary>
        /// 能在审核关联单据中看到代销付款
        /// </summary>
        public static bool LIMIT_LOAD_AUDITBILL_COMMISSION_BUY_GATHERING_VCHTYPE
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_LOAD_AUDITBILL_COMMISSION_BUY_GATHERING_VCHTYPE); } }
        /// <summary>
        /// 能在审核关联单据中看到代销退货
        /// </summary>
        public static bool LIMIT_LOAD_AUDITBILL_COMMISSION_BUY_BACK_VCHTYPE
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_LOAD_AUDITBILL_COMMISSION_BUY_BACK_VCHTYPE); } }
        /// <summary>
        /// 能在审核关联单据中看到采购*变价采购代销
        /// </summary>
        public static bool LIMIT_LOAD_AUDITBILL_COMMISSION_BUY_CHANGE_PRICE_VCHTYPE
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_LOAD_AUDITBILL_COMMISSION_BUY_CHANGE_PRICE_VCHTYPE); } }
        /// <summary>
        /// 能在审核关联单据中看到零售*批发代销发货 和 代销发货
        /// </summary>
        public static bool LIMIT_LOAD_AUDITBILL_COMMISSION_SALE_SEND_VCHTYPE
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_LOAD_AUDITBILL_COMMISSION_SALE_SEND_VCHTYPE); } }
        /// <summary>
        /// 能在审核关联单据中看到零售*批发代销收款 和 代销收款
        /// </summary>
        public static bool LIMIT_LOAD_AUDITBILL_COMMISSION_SALE_GATHERING_VCHTYPE
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_LOAD_AUDITBILL_COMMISSION_SALE_GATHERING_VCHTYPE); } }
        /// <summary>
        /// 能在审核关联单据中看到零售*批发代销退货 和 代销退货
        /// </summary>
        public static bool LIMIT_LOAD_AUDITBILL_COMMISSION_SALE_BACK_VCHTYPE
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_LOAD_AUDITBILL_COMMISSION_SALE_BACK_VCHTYPE); } }
        /// <summary>
        /// 能在审核关联单据中看到零售*批发变价代销发货 和 批发*代销变价代销
        /// </summary>
        public static bool LIMIT_LOAD_AUDITBILL_COMMISSION_SALE_CHANGE_PRICE_VCHTYPE
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_LOAD_AUDITBILL_COMMISSION_SALE_CHANGE_PRICE_VCHTYPE); } }
        /// <summary>
        /// 能在审核关联单据中看到采购业务类型
        /// </summary>
        public static bool LIMIT_LOAD_AUDITBILL_BUY_VCHTYPE
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_LOAD_AUDITBILL_BUY_VCHTYPE); } }
        /// <summary>
        /// 能在审核关联单据中看到采购退货业务类型
        /// </summary>
        public static bool LIMIT_LOAD_AUDITBILL_BUYBACK_VCHTYPE
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_LOAD_AUDITBILL_BUYBACK_VCHTYPE); } }
        /// <summary>
        /// 能在审核关联单据中看到付款业务类型
        /// </summary>
        public static bool LIMIT_LOAD_AUDITBILL_PAYMENT_VCHTYPE
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_LOAD_AUDITBILL_PAYMENT_VCHTYPE); } }
        /// <summary>
        /// 能在审核关联单据中看到调拨单据
        /// </summary>
        public static bool LIMIT_LOAD_AUDITBILL_ALLOT_VCHTYPE
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_LOAD_AUDITBILL_ALLOT_VCHTYPE); } }
        /// <summary>
        /// 能在审核关联单据中看到调价调拨
        /// </summary>
        public static bool LIMIT_LOAD_AUDITBILL_PRICE_ALLOT_VCHTYPE
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_LOAD_AUDITBILL_PRICE_ALLOT_VCHTYPE); } }
        /// <summary>
        /// 能在审核关联单据中看到报损单据
        /// </summary>
        public static bool LIMIT_LOAD_AUDITBILL_LOSE_VCHTYPE
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_LOAD_AUDITBILL_LOSE_VCHTYPE); } }
        /// <summary>
        /// 能在审核关联单据中看到领用
        /// </summary>
        public static bool LIMIT_LOAD_AUDITBILL_GET_VCHTYPE
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_LOAD_AUDITBILL_GET_VCHTYPE); } }
        /// <summary>
        /// 能在审核关联单据中看到赠送出库
        /// </summary>
        public static bool LIMIT_LOAD_AUDITBILL_GIVE_VCHTYPE
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_LOAD_AUDITBILL_GIVE_VCHTYPE); } }
        /// <summary>
        /// 能在审核关联单据中看到赠送入库
        /// </summary>
        public static bool LIMIT_LOAD_AUDITBILL_GIVEME_VCHTYPE
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_LOAD_AUDITBILL_GIVEME_VCHTYPE); } }
        /// <summary>
        /// 能在审核关联单据中看到调整
        /// </summary>
        public static bool LIMIT_LOAD_AUDITBILL_CHANGE_PRICE_VCHTYPE
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_LOAD_AUDITBILL_CHANGE_PRICE_VCHTYPE); } }
        /// <summary>
        /// 能在审核关联单据中看到拆分、组合
        /// </summary>
        public static bool LIMIT_LOAD_AUDITBILL_PRODUCE_VCHTYPE
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_LOAD_AUDITBILL_PRODUCE_VCHTYPE); } }
        /// <summary>
        /// 能在审核关联单据中看到收维权押金单*增加、往来预收款单*增加、保修金单*增加
        /// </summary>
        public static bool LIMIT_LOAD_AUDITBILL_GETMONEY_ADD_VCHTYPE
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_LOAD_AUDITBILL_GETMONEY_ADD_VCHTYPE); } }
        /// <summary>
        /// 能在审核关联单据中看到收维权押金单*减少、往来预收款单*减少、保修金单*减少
        /// </summary>
        public static bool LIMIT_LOAD_AUDITBILL_GETMONEY_REDUCE_VCHTYPE
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_LOAD_AUDITBILL_GETMONEY_REDUCE_VCHTYPE); } }
        /// <summary>
        /// 能在审核关联单据中看到付维权押金单*增加、往来预付款单*增加、保修金单*增加
        /// </summary>
        public static bool LIMIT_LOAD_AUDITBILL_PUTMONEY_ADD_VCHTYPE
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_LOAD_AUDITBILL_PUTMONEY_ADD_VCHTYPE); } }
        /// <summary>
        /// 能在审核关联单据中看到付维权押金单*减少、往来预付款单*减少、保修金单*减少
        /// </summary>
        public static bool LIMIT_LOAD_AUDITBILL_PUTMONEY_REDUCE_VCHTYPE
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_LOAD_AUDITBILL_PUTMONEY_REDUCE_VCHTYPE); } }
        /// <summary>
        /// 能在审核关联单据中看到费用发生单业务类型
        /// </summary>
        public static bool LIMIT_LOAD_AUDITBILL_EXPENSE_VCHTYPE
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_LOAD_AUDITBILL_EXPENSE_VCHTYPE); } }
        /// <summary>
        /// 能在审核关联单据中看到其他收入单业务类型
        /// </summary>
        public static bool LIMIT_LOAD_AUDITBILL_OTHER_INCOME_VCHTYPE
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_LOAD_AUDITBILL_OTHER_INCOME_VCHTYPE); } }
        /// <summary>
        /// 能在审核关联单据中看到资金调整单业务类型
        /// </summary>
        public static bool LIMIT_LOAD_AUDITBILL_MONEY_CHANGE_VCHTYPE
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_LOAD_AUDITBILL_MONEY_CHANGE_VCHTYPE); } }
        /// <summary>
        /// 能在审核关联单据中看到固定资产采购业务
        /// </summary>
        public static bool LIMIT_LOAD_AUDITBILL_FIXED_BUY_VCHTYPE
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_LOAD_AUDITBILL_FIXED_BUY_VCHTYPE); } }
        /// <summary>
        /// 能在审核关联单据中看到固定资产卖出业务
        /// </summary>
        public static bool LIMIT_LOAD_AUDITBILL_FIXED_SALE_VCHTYPE
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_LOAD_AUDITBILL_FIXED_SALE_VCHTYPE); } }
        /// <summary>
        /// 能在审核关联单据中看到折旧业务
        /// </summary>
        public static bool LIMIT_LOAD_AUDITBILL_FIXED_DEPRECIATION_VCHTYPE
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_LOAD_AUDITBILL_FIXED_DEPRECIATION_VCHTYPE); } }
        /// <summary>
        /// 能在审核关联单据中看到综合费用发生单、付款单、卡片录入业务
        /// </summary>
        public static bool LIMIT_LOAD_AUDITBILL_EXPENSE_HAPPEN_VCHTYPE
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_LOAD_AUDITBILL_EXPENSE_HAPPEN_VCHTYPE); } }
        /// <summary>
        /// 能在审核关联单据中看到费用分摊单业务类型
        /// </summary>
        public static bool LIMIT_LOAD_AUDITBILL_EXPENSE_ALLOCATE_VCHTYPE
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_LOAD_AUDITBILL_EXPENSE_ALLOCATE_VCHTYPE); } }
        /// <summary>
        /// 能在审核关联单据中看到浮动差价业务类型
        /// </summary>
        public static bool LIMIT_LOAD_AUDITBILL_ADVANTAGE_VCHTYPE
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_LOAD_AUDITBILL_ADVANTAGE_VCHTYPE); } }
        /// <summary>
        /// 能在审核关联单据中看到保价类型
        /// </summary>
        public static bool LIMIT_LOAD_AUDITBILL_PRICEPROTECT_VCHTYPE
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_LOAD_AUDITBILL_PRICEPROTECT_VCHTYPE); } }
        /// <summary>
        /// 能在审核关联单据中看到浮动差价的领用单
        /// </summary>
        public static bool LIMIT_LOAD_AUDITBILL_ADVANTAGE_GET_VCHTYPE
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_LOAD_AUDITBILL_ADVANTAGE_GET_VCHTYPE); } }
        /// <summary>
        /// 能修改浮动差价领用的单据的选择审核人
        /// </summary>
        public static bool LIMIT_ADVANTAGE_GET_VCHPASS
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_ADVANTAGE_GET_VCHPASS); } }


        #endregion

        #region 发票
        /// <summary>
        /// 查看发票权限
        /// </summary>
        public static bool LIMIT_INVOICE_VIEW
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_INVOICE_VIEW); } }
        /// <summary>
        /// 修改发票权限
        /// </summary>
        public static bool LIMIT_INVOICE_EDIT
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_INVOICE_EDIT); } }
        #endregion

        #region 数据迁移
        /// <summary>
        /// 查看数据导出
        /// </summary>
        public static bool LIMIT_MOVEDATA
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_MOVEDATA); } }
        /// <summary>
        /// 数据导出，商品资料
        /// </summary>
        public static bool LIMIT_MOVEDATA_PTYPE
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_MOVEDATA_PTYPE); } }
        /// <summary>
        /// 数据导出，供应商
        /// </summary>
        public static bool LIMIT_MOVEDATA_BTYPE1
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_MOVEDATA_BTYPE1); } }
        /// <summary>
        /// 数据导出，客户
        /// </summary>
        public static bool LIMIT_MOVEDATA_BTYPE2
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_MOVEDATA_BTYPE2); } }
        /// <summary>
        /// 数据导出，职员
        /// </summary>
        public static bool LIMIT_MOVEDATA_ETYPE
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_MOVEDATA_ETYPE); } }
        /// <summary>
        /// 数据导出，仓库
        /// </summary>
        public static bool LIMIT_MOVEDATA_KTYPE
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_MOVEDATA_KTYPE); } }
        /// <summary>
        /// 数据导出，开户银行
        /// </summary>
        public static bool LIMIT_MOVEDATA_BANK
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_MOVEDATA_BANK); } }
        /// <summary>
        /// 数据导出，收入费用类型
        /// </summary>
        public static bool LIMIT_MOVEDATA_INCOME
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_MOVEDATA_INCOME); } }
        /// <summary>
        /// 数据导出，支出费用类型
        /// </summary>
        public static bool LIMIT_MOVEDATA_EXPENSE
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_MOVEDATA_EXPENSE); } }
        /// <summary>
        /// 数据导出，固定资产费用类型
        /// </summary>
        public static bool LIMIT_MOVEDATA_FIXED
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_MOVEDATA_FIXED); } }
        #endregion

        #region 审核设置
        /// <summary>
        /// 审核设置中显示查询审核记录
        /// </summary>
        public static bool LIMIT_AUDITING_QUERY
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_AUDITING_QUERY); } }
        /// <summary>
        /// 审核设置中显示设置审核记录
        /// </summary>
        public static bool LIMIT_AUDITING_SET
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_AUDITING_SET); } }
        #endregion
        #region 序列号查询
        /// <summary>
        /// 序列号查询专用多型号标签
        /// </summary>
        public static bool LIMIT_MUTI_GOODS_SEAL { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_MUTI_GOODS_SEAL); } }
        #endregion

        #region 保价领用权限
        /// <summary>
        /// 保价领用权限
        /// </summary>
        public static bool LIMIT_PRICEPROTECT_GET { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_PRICEPROTECT_GET); } }
        #endregion

        #region 单据调整类
        /// <summary>
        /// 发票作废删除权限（修改发票权限）
        /// </summary>
        public static bool LIMIT_INVOICE_ADMIN_EDIT { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_INVOICE_ADMIN_EDIT); } }
        /// <summary>
        /// 库存汇总表等非零商品查询权限[正常库存]
        /// </summary>
        public static bool LIMIT_SALABLE_PTYPE { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_SALABLE_PTYPE); } }
        /// <summary>
        /// 库存汇总表等非零商品查询权限[有缺陷库存]
        /// </summary>
        public static bool LIMIT_UNSALABLE_PTYPE { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_UNSALABLE_PTYPE); } }
        #endregion

        #region 串号迁移单据
        /// <summary>
        /// 转库单类型[转入]权限
        /// </summary>
        public static bool LIMIT_GOOGSLOCAL_IN_VCHTYPE
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_GOOGSLOCAL_IN_VCHTYPE); } }
        /// <summary>
        /// 转库单类型[转出]权限
        /// </summary>
        public static bool LIMIT_GOOGSLOCAL_OUT_VCHTYPE
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_GOOGSLOCAL_OUT_VCHTYPE); } }
        /// <summary>
        /// 转库单类型[调整]权限
        /// </summary>
        public static bool LIMIT_GOOGSLOCAL_CHANGE_VCHTYPE
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_GOOGSLOCAL_CHANGE_VCHTYPE); } }
        /// <summary>
        /// 序列号查询单据类型[商品变动]权限
        /// </summary>
        public static bool LIMIT_GOODSLOCAL_GOODSBILL_QUERY
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_GOODSLOCAL_GOODSBILL_QUERY); } }
        /// <summary>
        /// 序列号查询单据类型[位置变动]权限
        /// </summary>
        public static bool LIMIT_GOODSLOCAL_LOCALBILL_QUERY
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_GOODSLOCAL_LOCALBILL_QUERY); } }
        /// <summary>
        /// 序列号查询单据类型[仓库配货]权限
        /// </summary>
        public static bool LIMIT_GOODSLOCAL_DISTRIBUTING_QUERY
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_GOODSLOCAL_DISTRIBUTING_QUERY); } }
        /// <summary>
        /// 序列号查询单据类型[库存修正]权限
        /// </summary>
        public static bool LIMIT_GOODSLOCAL_CHECK
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_GOODSLOCAL_CHECK); } }
        #endregion

        #region 部门
        #region 部门资料基础权限
        /// <summary>
        /// 部门资料总权限
        /// </summary>
        public static bool LIMIT_LTYPE_BASE
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_LTYPE_BASE); } }
        /// <summary>
        /// 部门资料编辑权限
        /// </summary>
        public static bool LIMIT_LTYPE_BASE_EDIT
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_LTYPE_BASE_EDIT); } }
        /// <summary>
        /// 部门资料新建权限
        /// </summary>
        public static bool LIMIT_LTYPE_BASE_ADDNEW
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_LTYPE_BASE_ADDNEW); } }
        /// <summary>
        /// 部门资料增加分类筹（修改分类）权限
        /// </summary>
        public static bool LIMIT_LTYPE_BASE_ADDSORT
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_LTYPE_BASE_ADDSORT); } }
        /// <summary>
        /// 部门资料启用停用权限
        /// </summary>
        public static bool LIMIT_LTYPE_BASE_STOP
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_LTYPE_BASE_STOP); } }
        /// <summary>
        /// 部门资料删除权限
        /// </summary>
        public static bool LIMIT_LTYPE_BASE_DELETE
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_LTYPE_BASE_DELETE); } }
        /// <summary>
        /// 部门资料打印权限
        /// </summary>
        public static bool LIMIT_LTYPE_BASE_PRINT
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_LTYPE_BASE_PRINT); } }
        #endregion
        #endregion

        #region 赠送联动配件
        /// <summary>
        /// 特例赠送[联动配件限制]
        /// </summary>
        public static bool LIMIT_GIVEME_LINK_VCHBILL
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_GIVEME_LINK_VCHBILL); } }

        /// <summary>
        /// 开单、赠送[序列化查询权限]
        /// </summary>
        public static bool LIMIT_SALEANDGIVE_BILL
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_SALEANDGIVE_BILL); } }

        /// <summary>
        /// 采购、赠送入库[序列查询权限]
        /// </summary>
        public static bool LIMIT_BUYANDGIVEME_BILL
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_BUYANDGIVEME_BILL); } }
        #endregion

        #region 接口资金账果窗口
        /// <summary>
        /// 接口资金账“往来明细查询”权限
        /// </summary>
        public static bool LIMIT_ACCOUNT_INTERFACE
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_ACCOUNT_INTERFACE); } }

        /// <summary>
        /// 接口资金账“往来明细查询”权限
        /// </summary>
        public static bool LIMIT_ACCOUNT_INTERFACE_QUERY
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_ACCOUNT_INTERFACE_QUERY); } }

        /// <summary>
        /// 接口资金账“往来明细查询\结果下载” 权限
        /// </summary>
        public static bool LIMIT_ACCOUNT_INTERFACE_FILE_DOWNLOAD
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_ACCOUNT_INTERFACE_FILE_DOWNLOAD); } }
        #endregion

        #region 借机明细的操作员权限

        /// <summary>
        ///  借机明细允许查询序列号权限
        /// </summary>
        public static bool LIMIT_BORROWLENDSERIAL_SEARCH { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_BORROWLENDSERIAL_SEARCH); } }
        #endregion

        #region 19108 换货权限
        /// <summary>
        /// 换货权限
        /// </summary>
        public static bool LIMIT_GOODS_EXCHANGE
        {
            // Reads only the LIMIT_GOODS_EXCHANGE key. A true result says nothing about
            // LIMIT_GOODS_EXCHANGE_PASS (choosing the auditor), LIMIT_GOODS_EXCHANGE_QUERY
            // (searching exchange bills) or LIMIT_LOAD_AUDITBILL_GOOGS_EXCHANGE_VCHTYPE. A screen
            // that needs several of these must read each property itself. Example: an operator
            // with this key set and the query key unset gets true here and false from
            // LIMIT_GOODS_EXCHANGE_QUERY.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_GOODS_EXCHANGE); }
        }
        #endregion

        #region 20400 维修权限

        /// <summary>
        /// 返修权限总接口
        /// </summary>
        public static bool LIMIT_REPAIR
        {
            // Although its summary calls it the overall repair entry, this getter reads just its
            // own key and the repair getters below never consult it. The hierarchy is kept only if
            // the caller checks LIMIT_REPAIR before any of LIMIT_REPAIR_ENGAGE, LIMIT_REPAIR_DEAL
            // or their _QUERY and _PASS variants. Otherwise a sub-right can be true while this one
            // is false.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_REPAIR); }
        }


        /// <summary>
        /// 送修权限
        /// </summary>
        public static bool LIMIT_REPAIR_ENGAGE
        {
            // Covers raising a repair-send bill only. Linking serial numbers to that bill is
            // LIMIT_REPAIR_ENGAGE_QUERY, and picking its auditor is LIMIT_REPAIR_ENGAGE_PASS. Any
            // of the three can be granted without the others, because each getter passes a
            // different OperatorLimit member to GetValue.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_REPAIR_ENGAGE); }
        }

        /// <summary>
        ///送修单可关联序列号权限
        /// </summary>
        public static bool LIMIT_REPAIR_ENGAGE_QUERY
        {
            // A separate key from LIMIT_REPAIR_ENGAGE. A screen that lets serials be attached to a
            // repair-send bill has to test both when it should require the base right as well.
            // This getter returns false or true from its own key alone.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_REPAIR_ENGAGE_QUERY); }
        }
        /// <summary>
        /// 处理权限
        /// </summary>
        public static bool LIMIT_REPAIR_DEAL
        {
            // The processing right is independent of the send right. An operator can hold
            // LIMIT_REPAIR_DEAL without LIMIT_REPAIR_ENGAGE, or the reverse. Its auditor choice is
            // the separate LIMIT_REPAIR_DEAL_PASS key, and its two narrowing options are the
            // _QUERY_PRODUCT and _QUERY_MONEY keys that follow.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_REPAIR_DEAL); }
        }
        /// <summary>
        /// 处理单处理货品只限制送修单所记录序列号
        /// </summary>
        public static bool LIMIT_REPAIR_DEAL_QUERY_PRODUCT
        {
            // By its summary, this key limits the goods on a processing bill to the serials
            // recorded on the repair-send bill. The getter returns GetValue's answer as is, and
            // nothing here inverts it. Whether true widens or narrows the choice is therefore
            // decided by the screen that reads it. It is not tied to LIMIT_REPAIR_DEAL, so it can
            // be true for an operator who cannot process at all.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_REPAIR_DEAL_QUERY_PRODUCT); }
        }

        /// <summary>
        /// 处理单只限制送修单的往来抵消，保留其他流程
        /// </summary>
        public static bool LIMIT_REPAIR_DEAL_QUERY_MONEY
        {
            // The companion to LIMIT_REPAIR_DEAL_QUERY_PRODUCT, applied to the money side: by its
            // summary only the offsetting of the repair-send bill's current account is restricted,
            // while other steps stay open. The two keys are read separately, so a processing
            // screen can restrict goods, money, both or neither.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_REPAIR_DEAL_QUERY_MONEY); }
        }

        /// <summary>
        /// 审核领换货
        /// </summary>
        public static bool LIMIT_LOAD_AUDITBILL_GOOGS_EXCHANGE_VCHTYPE
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_LOAD_AUDITBILL_GOOGS_EXCHANGE_VCHTYPE); } }


        #endregion

        #region 审核员操作权限
        /// <summary>
        /// 换货审核选择审核人
        /// </summary>
        public static bool LIMIT_GOODS_EXCHANGE_PASS
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_GOODS_EXCHANGE_PASS); } }
        /// <summary>
        /// 送修审核选择审核人
        /// </summary>
        public static bool LIMIT_REPAIR_ENGAGE_PASS
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_REPAIR_ENGAGE_PASS); } }
        /// <summary>
        /// 处理审核选择审核人
        /// </summary>
        public static bool LIMIT_REPAIR_DEAL_PASS
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_REPAIR_DEAL_PASS); } }

        #endregion

        #region 调拨审核无班制
        /// <summary>
        /// 审核设置能查询调拨单据
        /// </summary>
        public static bool LIMIT_LOAD_ALLOT_NOEMPLOYEE_VCHTYPE { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_LOAD_ALLOT_NOEMPLOYEE_VCHTYPE); } }
        #endregion

        #region 19500 资金账表报表
        /// <summary>
        /// 19500 采购、退货、收款、付款往来账表权限
        /// </summary>
        public static bool LIMIT_ACCOUNT_CASHBANK_REPORT
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_ACCOUNT_CASHBANK_REPORT); } }
        #endregion

        #region 打印客户端选择打印机
        /// <summary>
        /// 打印客户端选择打印机的权限
        /// </summary>
        public static bool LIMIT_DEFINEIP_ADDR
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_DEFINEIP_ADDR); } }
        /// <summary>
        /// 清除缓存使用的权限
        /// </summary>
        public static bool LIMIT_CLEARIP_ADDR
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_CLEARIP_ADDR); } }
        #endregion

        /// <summary>
        /// 零售单日报表权限
        /// </summary>
        public static bool LIMIT_SALE_DAYREPORT
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_SALE_DAYREPORT); } }


        #region 换货单查询
        /// <summary>
        /// 换货查询权限
        /// </summary>
        public static bool LIMIT_GOODS_EXCHANGE_QUERY
        {
            // Searching exchange bills is governed here, apart from the right to make an exchange
            // (LIMIT_GOODS_EXCHANGE). An operator may be able to search without creating, or
            // create without searching. The price-difference exchange has its own search key,
            // LIMIT_BUYGOODS_EXCHANGE_QUERY, and this one does not cover it.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_GOODS_EXCHANGE_QUERY); }
        }
       
        #endregion

        #region 转库接收权限
        /// <summary>
        /// 串号转入接收权限
        /// </summary>
        public static bool LIMIT_GOOGSLOCAL_IN_VCH_PASS
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_GOOGSLOCAL_IN_VCH_PASS); } }
        /// <summary>
        /// 串号转出接收权限
        /// </summary>
        public static bool LIMIT_GOOGSLOCAL_OUT_VCH_PASS
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_GOOGSLOCAL_OUT_VCH_PASS); } }
        /// <summary>
        /// 串号调整接收权限
        /// </summary>
        public static bool LIMIT_GOOGSLOCAL_CHANGE_VCH_PASS
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_GOOGSLOCAL_CHANGE_VCH_PASS); } }
        #endregion

        #region 红冲月结单申请权限
        /// <summary>
        ///         月结单删除功能权限
        /// </summary>
        public static bool LIMIT_MONTH_END_DEL
        {
            // Deleting a month-end bill and red-reversing one (LIMIT_RED_MONTH_END_BILL below) use
            // different OperatorLimit members. Granting one never implies the other, and a screen
            // offering both actions should check each against its own property.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_MONTH_END_DEL); }
        }
        /// <summary>
        ///月结单红冲功能权限
        /// </summary>
        public static bool LIMIT_RED_MONTH_END_BILL
        {
            // Reads only the red-reversal key for month-end bills. It is independent of
            // LIMIT_MONTH_END_DEL, so a true value here does not allow deletion.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_RED_MONTH_END_BILL); }
        }


        #endregion
        #region 送洗商品选择
        /// <summary>
        /// 送洗选择特定商品权限
        /// </summary>
        public static bool LIMIT_REPAIR_DEAL_PTYPE_SEARCH
        {
            // Gates choosing specific products on the processing side of repair. It is read
            // without reference to LIMIT_REPAIR_DEAL or LIMIT_REPAIR_DEAL_QUERY_PRODUCT. A caller
            // that wants product choice only inside a permitted processing screen must combine
            // those checks itself.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_REPAIR_DEAL_PTYPE_SEARCH); }
        }
        #endregion

        #region 员工奖励明细
        /// <summary>
        /// 员工奖励查询
        /// </summary>
        public static bool LIMIT_EMPINC_QUERY
        {
            // Reads the employee reward query key on its own. It is unrelated to
            // LIMIT_INCOME_EMPLOYEE_SEARCH and LIMIT_EXPENSE_EMPLOYEE_SEARCH, which concern who
            // may be picked when searching staff performance and commission.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_EMPINC_QUERY); }
        }
        #endregion


        #region 保价单查询权限
     

        /// <summary>
        /// 保价收取权限
        /// </summary>
        public static bool LIMIT_GETPRICEPROTECT_VCHPASS
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_GETPRICEPROTECT_VCHPASS); } }
        #endregion

        #region 保内分配权限
        /// <summary>
        /// 库存报表保内分配权限
        /// </summary>
        public static bool LIMIT_GOODSSTOCK_DISTRIBUTE
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_GOODSSTOCK_DISTRIBUTE); } }
        #endregion

        #region 审核修改单据的库存
        /// <summary>
        /// 审核修改单据的库存
        /// </summary>
        public static bool LIMIT_AUDITING_BILL_STOCK
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_AUDITING_BILL_STOCK); } }
        #endregion

        #region 差价换货
        /// <summary>
        /// 差价换货权限
        /// </summary>
        public static bool LIMIT_BUYGOODS_EXCHANGE
        {
            // The price-difference exchange is a separate key from the ordinary
            // LIMIT_GOODS_EXCHANGE, so holding one grants nothing for the other. Its auditor
            // choice is LIMIT_BUYGOODS_EXCHANGE_PASS and its audit listing is
            // LIMIT_LOAD_BUYGOODS_EXCHANGE. LIMIT_LOAD_BUYGOODS_EXCHANGE carries the same summary
            // as LIMIT_LOAD_AUDITBILL_GOOGS_EXCHANGE_VCHTYPE but passes a different member.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_BUYGOODS_EXCHANGE); }
        }

        /// <summary>
        /// 差价换货审核选择审核人
        /// </summary>
        public static bool LIMIT_BUYGOODS_EXCHANGE_PASS
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_BUYGOODS_EXCHANGE_PASS); } }

        /// <summary>
        /// 审核领换货
        /// </summary>
        public static bool LIMIT_LOAD_BUYGOODS_EXCHANGE
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_LOAD_BUYGOODS_EXCHANGE); } }
        #endregion

        #region 差价换货单查询
        /// <summary>
        /// 差价换货查询权限
        /// </summary>
        public static bool LIMIT_BUYGOODS_EXCHANGE_QUERY
        {
            // Searching price-difference exchange bills is checked through this key alone. It is
            // independent of LIMIT_BUYGOODS_EXCHANGE and of the ordinary
            // LIMIT_GOODS_EXCHANGE_QUERY, so each search screen must read the property that
            // matches its own bill kind.
            get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_BUYGOODS_EXCHANGE_QUERY); }
        }
        #endregion

        #region
        /// <summary>
        /// 会员卡种设置权限
        /// </summary>
        public static bool LIMIT_VIPCARD_TYPE_MANAGE
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_VIPCARD_TYPE_MANAGE); } }

        /// <summary>
        /// 会员卡种自动折扣权限
        /// </summary>
        public static bool LIMIT_VIPCARD_AUTOZK_MANAGE
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_VIPCARD_AUTOZK_MANAGE); } }

        /// <summary>
        /// 会员卡数据管理权限
        /// </summary>
        public static bool LIMIT_VIPCARD_MANAGE
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_VIPCARD_MANAGE); } }

        /// <summary>
        /// 会员卡消费管理
        /// </summary>
        public static bool LIMIT_VIPCARD_CONSUME_MANAGE
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_VIPCARD_CONSUME_MANAGE); } }

        /// <summary>
        /// 会员卡消费明细数据清除
        /// </summary>
        public static bool LIMIT_VIPCARD_CONSUMEDATA_CLEAR
        { get { return GetValue(ElreRia.Common.OperatorLimit.LIMIT_VIPCARD_CONSUMEDATA_CLEAR); } }

        #endregion
    }
}
