/*
 * Turns each operator right into a static bool property, so screens can write Limit.X instead of
 * passing a key themselves. Every getter hands its OperatorLimit member of the same name to
 * GetValue and returns that result unchanged. Nothing sits in between: no field, no cache, no
 * combining of rights. The #region blocks only group the properties by business area for the
 * editor and do nothing at run time. Rights that look related, such as an area's base right and
 * its print or export right, are read separately, so granting one never implies another here.
 */
using System.Web;
using ElreRia.Common;
using Newtonsoft.Json;

namespace ElreRia
{
    public static partial class Limit
    {
        #region 兑换管理

        /// <summary>
        /// 兑换单填制审核权限
        /// </summary>
        public static bool LIMIT_EXCHANGEGOODSPLAN_VCHPASS { get { return GetValue(OperatorLimit.LIMIT_EXCHANGEGOODSPLAN_VCHPASS); } }

        /// <summary>
        /// 加载待审核单据兑换单票据类型权限
        /// </summary>
        public static bool LIMIT_LOAD_AUDITBILL_EXCHANGEGOODSPLAN_VCHTYPE { get { return GetValue(OperatorLimit.LIMIT_LOAD_AUDITBILL_EXCHANGEGOODSPLAN_VCHTYPE); } }

        /// <summary>
        /// 兑换单填制打印权限
        /// </summary>
        public static bool LIMIT_EXCHANGEGOODSPLAN_PRINT { get { return GetValue(OperatorLimit.LIMIT_EXCHANGEGOODSPLAN_PRINT); } }

        /// <summary>
        /// 兑换单填制导出权限
        /// </summary>
        public static bool LIMIT_EXCHANGEGOODSPLAN_EXPORT { get { return GetValue(OperatorLimit.LIMIT_EXCHANGEGOODSPLAN_EXPORT); } }

        /// <summary>
        /// 兑换单填制导入权限
        /// </summary>
        public static bool LIMIT_EXCHANGEGOODSPLAN_IMPORT { get { return GetValue(OperatorLimit.LIMIT_EXCHANGEGOODSPLAN_IMPORT); } }

        /// <summary>
        /// 兑换单填制编辑权限
        /// </summary>
        public static bool LIMIT_EXCHANGEGOODSPLAN_EDIT { get { return GetValue(OperatorLimit.LIMIT_EXCHANGEGOODSPLAN_EDIT); } }

        /// <summary>
        /// 兑换单查询权限
        /// </summary>
        public static bool LIMIT_EXCHANGEGOODSPLAN_QUERY { get { return GetValue(OperatorLimit.LIMIT_EXCHANGEGOODSPLAN_QUERY); } }

        /// <summary>
        /// 兑换单录入删除权限
        /// </summary>
        public static bool LIMIT_EXCHANGEGOODSPLAN_DEL { get { return GetValue(OperatorLimit.LIMIT_EXCHANGEGOODSPLAN_DEL); } }

        /// <summary>
        /// 兑换单录入作废权限
        /// </summary>
        public static bool LIMIT_EXCHANGEGOODSPLAN_CANCEL { get { return GetValue(OperatorLimit.LIMIT_EXCHANGEGOODSPLAN_CANCEL); } }



        #endregion

        #region 串码销售统计
        /// <summary>
        /// 串码销售统计检索权限
        /// </summary>
        public static bool LIMIT_SERIAL_SALESSTATISTICS_SEARCH { get { return GetValue(OperatorLimit.LIMIT_SERIAL_SALESSTATISTICS_SEARCH); } }
        /// <summary>
        /// 串码销售统计打印权限
        /// </summary>
        public static bool LIMIT_SERIAL_SALESSTATISTICS_PRINT { get { return GetValue(OperatorLimit.LIMIT_SERIAL_SALESSTATISTICS_PRINT); } }
        /// <summary>
        /// 串码销售统计导出权限
        /// </summary>
        public static bool LIMIT_SERIAL_SALESSTATISTICS_EXPORT { get { return GetValue(OperatorLimit.LIMIT_SERIAL_SALESSTATISTICS_EXPORT); } }
        #endregion

        #region 卖场库存日报表
        /// <summary>
        /// 卖场库存日报表查询权限
        /// </summary>
        public static bool LIMIT_PHYSICALINVENTORYOUTPUTSUMMARYSHEET_QUERY { get { return GetValue(OperatorLimit.LIMIT_PHYSICALINVENTORYOUTPUTSUMMARYSHEET_QUERY); } }
        /// <summary>
        /// 卖场库存日报表打印权限
        /// </summary>
        public static bool LIMIT_PHYSICALINVENTORYOUTPUTSUMMARYSHEET_PRINT { get { return GetValue(OperatorLimit.LIMIT_PHYSICALINVENTORYOUTPUTSUMMARYSHEET_PRINT); } }
        /// <summary>
        /// 卖场库存日报表导出权限
        /// </summary>
        public static bool LIMIT_PHYSICALINVENTORYOUTPUTSUMMARYSHEET_EXPORT { get { return GetValue(OperatorLimit.LIMIT_PHYSICALINVENTORYOUTPUTSUMMARYSHEET_EXPORT); } }
        #endregion

        #region 内部领料日报表

        /// <summary>
        /// 内部领料日报表查询权限
        /// </summary>
        public static bool LIMIT_PHYSICALINVENTORYOUTPUTSUMMARYDETAILS_QUERY { get { return GetValue(OperatorLimit.LIMIT_PHYSICALINVENTORYOUTPUTSUMMARYDETAILS_QUERY); } }
        /// <summary>
        /// 内部领料日报表打印权限
        /// </summary>
        public static bool LIMIT_PHYSICALINVENTORYOUTPUTSUMMARYDETAILS_PRINT { get { return GetValue(OperatorLimit.LIMIT_PHYSICALINVENTORYOUTPUTSUMMARYDETAILS_PRINT); } }
        /// <summary>
        /// 内部领料日报表导出权限
        /// </summary>
        public static bool LIMIT_PHYSICALINVENTORYOUTPUTSUMMARYDETAILS_EXPORT { get { return GetValue(OperatorLimit.LIMIT_PHYSICALINVENTORYOUTPUTSUMMARYDETAILS_EXPORT); } }
        #endregion

        #region 销售订单批量导入
        /// <summary>
        /// 销售订单批量导入权限
        /// </summary>
        public static bool LIMT_SALESORDERBATCHIMPORT { get { return GetValue(OperatorLimit.LIMT_SALESORDERBATCHIMPORT); } }
        #endregion

        #region 采购订货批量导入
        /// <summary>
        /// 采购订货批量导入权限
        /// </summary>
        public static bool LIMIT_PURCHASEORDERBATCHIMPORT { get { return GetValue(OperatorLimit.LIMIT_PURCHASEORDERBATCHIMPORT); } }
        #endregion

        #region 门店虚拟盘点日程表

        /// <summary>
        /// 门店虚拟盘点日程表查询
        /// </summary>
        public static bool LIMIT_STOCK_VIRTUALINVENTORYSCHEDULE_QUERY { get { return GetValue(OperatorLimit.LIMIT_STOCK_VIRTUALINVENTORYSCHEDULE_QUERY); } }

        /// <summary>
        /// 门店虚拟盘点日程表打印
        /// </summary>
        public static bool LIMIT_STOCK_VIRTUALINVENTORYSCHEDULE_PRINT { get { return GetValue(OperatorLimit.LIMIT_STOCK_VIRTUALINVENTORYSCHEDULE_PRINT); } }

        /// <summary>
        /// 门店虚拟盘点日程表导出
        /// </summary>
        public static bool LIMIT_STOCK_VIRTUALINVENTORYSCHEDULE_EXPORT { get { return GetValue(OperatorLimit.LIMIT_STOCK_VIRTUALINVENTORYSCHEDULE_EXPORT); } }

        #endregion

        #region 门店销售月报表

        /// <summary>
        /// 门店销售月报表查询
        /// </summary>
        public static bool LIMIT_STOREMONTHLYSALESANALYSISREPORT_QUERY { get { return GetValue(OperatorLimit.LIMIT_STOREMONTHLYSALESANALYSISREPORT_QUERY); } }

        /// <summary>
        /// 门店销售月报表打印
        /// </summary>
        public static bool LIMIT_STOREMONTHLYSALESANALYSISREPORT_PRINT { get { return GetValue(OperatorLimit.LIMIT_STOREMONTHLYSALESANALYSISREPORT_PRINT); } }

        /// <summary>
        /// 门店销售月报表导出
        /// </summary>
        public static bool LIMIT_STOREMONTHLYSALESANALYSISREPORT_EXPORT { get { return GetValue(OperatorLimit.LIMIT_STOREMONTHLYSALESANALYSISREPORT_EXPORT); } }

        #endregion

        #region 门店日销一日清报表

        /// <summary>
        /// 门店日销一日清报表查询
        /// </summary>
        public static bool LIMIT_STOREDAILYSALESDETAILREPORTSCHEDULE_QUERY { get { return GetValue(OperatorLimit.LIMIT_STOREDAILYSALESDETAILREPORTSCHEDULE_QUERY); } }

        /// <summary>
        /// 门店日销一日清报表打印
        /// </summary>
        public static bool LIMIT_STOREDAILYSALESDETAILREPORTSCHEDULE_PRINT { get { return GetValue(OperatorLimit.LIMIT_STOREDAILYSALESDETAILREPORTSCHEDULE_PRINT); } }

        /// <summary>
        /// 门店日销一日清报表导出
        /// </summary>
        public static bool LIMIT_STOREDAILYSALESDETAILREPORTSCHEDULE_EXPORT { get { return GetValue(OperatorLimit.LIMIT_STOREDAILYSALESDETAILREPORTSCHEDULE_EXPORT); } }

        #endregion

        #region 支付宝设置、微信设置
        /// <summary>
        /// 支付宝设置增加权限
        /// </summary>
        public static bool LIMIT_ALIPAYSET_ADD { get { return GetValue(OperatorLimit.LIMIT_ALIPAYSET_ADD); } }

        /// <summary>
        /// 支付宝设置编辑权限
        /// </summary>
        public static bool LIMIT_ALIPAYSET_EDIT { get { return GetValue(OperatorLimit.LIMIT_ALIPAYSET_EDIT); } }

        /// <summary>
        /// 支付宝设置删除权限
        /// </summary>
        public static bool LIMIT_ALIPAYSET_DELETE { get { return GetValue(OperatorLimit.LIMIT_ALIPAYSET_DELETE); } }

        /// <summary>
        /// 微信支付设置增加权限
        /// </summary>
        public static bool LIMIT_WECHATPAYMENTSETUP_ADD { get { return GetValue(OperatorLimit.LIMIT_WECHATPAYMENTSETUP_ADD); } }

        /// <summary>
        /// 微信支付设置编辑权限
        /// </summary>
        public static bool LIMIT_WECHATPAYMENTSETUP_EDIT { get { return GetValue(OperatorLimit.LIMIT_WECHATPAYMENTSETUP_EDIT); } }

        /// <summary>
        /// 微信支付设置删除权限
        /// </summary>
        public static bool LIMIT_WECHATPAYMENTSETUP_DELETE { get { return GetValue(OperatorLimit.LIMIT_WECHATPAYMENTSETUP_DELETE); } }
        #endregion

        #region 会员消费积分清零
        /// <summary>
        /// 会员消费积分清零权限
        /// </summary>
        public static bool LIMIT_VIP_SCORE_CLEARING { get { return GetValue(OperatorLimit.LIMIT_VIP_SCORE_CLEARING); } }
        #endregion


        #region 卖场标准进价多少折
        /// <summary>
        /// 卖场标准进价多少折查询权限
        /// </summary>
        public static bool LIMIT_ETYPE_MINIMUMDISCOUNTFORPURCHASE_QUERY { get { return GetValue(OperatorLimit.LIMIT_ETYPE_MINIMUMDISCOUNTFORPURCHASE_QUERY); } }
        #endregion

        #region 卖场标准售价多少折
        /// <summary>
        /// 卖场标准售价多少折查询权限
        /// </summary>
        public static bool LIMIT_ETYPE_MINIMUMDISCOUNTFORSALES_QUERY { get { return GetValue(OperatorLimit.LIMIT_ETYPE_MINIMUMDISCOUNTFORSALES_QUERY); } }
        #endregion

        #region 期初门店
        /// <summary>
        /// 期初门店权限
        /// </summary>
        public static bool LIMIT_INI_STORED { get { return GetValue(OperatorLimit.LIMIT_INI_STORED); } }
        /// <summary>
        /// 期初门店打印权限
        /// </summary>
        public static bool LIMIT_INI_STORED_PRINT { get { return GetValue(OperatorLimit.LIMIT_INI_STORED_PRINT); } }
        /// <summary>
        /// 期初门店导出权限
        /// </summary>
        public static bool LIMIT_INI_STORED_EXPORT { get { return GetValue(OperatorLimit.LIMIT_INI_STORED_EXPORT); } }
        #endregion

        #region 消息处理


        /// <summary>
        /// 发布系统公告权限
        /// </summary>
        public static bool LIMIT_SYSTEM_PUBLICANNOUNCEMENT { get { return GetValue(OperatorLimit.LIMIT_SYSTEM_PUBLICANNOUNCEMENT); } }
        /// <summary>
        /// POS发布公告权限
        /// </summary>
        public static bool LIMIT_POS_PUBLICANNOUNCEMENT { get { return GetValue(OperatorLimit.LIMIT_POS_PUBLICANNOUNCEMENT); } }
        #endregion

        #region POS缴款

        /// <summary>
        /// 门店缴款权限
        /// </summary>
        public static bool LIMIT_POS_DEPOSIT { get { return GetValue(OperatorLimit.LIMIT_POS_DEPOSIT); } }
        /// <summary>
        /// 门店缴款中转权限
        /// </summary>
        public static bool LIMIT_POS_DEPOSITMILKRUN { get { return GetValue(OperatorLimit.LIMIT_POS_DEPOSITMILKRUN); } }
        /// <summary>
        /// 门店缴款查询权限 
        /// </summary>
        public static bool LIMIT_POS_DEPOSITQUERY { get { return GetValue(OperatorLimit.LIMIT_POS_DEPOSITQUERY); } }

        #endregion

        #region 门店缴款分析报表

        /// <summary>
        /// 门店缴款报表统计查询权限
        /// </summary>
        public static bool LIMIT_STOREDEPOSITSTATISTICS_QUERY { get { return GetValue(OperatorLimit.LIMIT_STOREDEPOSITSTATISTICS_QUERY); } }

        /// <summary>
        /// 门店缴款报表统计打印权限
        /// </summary>
        public static bool LIMIT_STOREDEPOSITSTATISTICS_PRINT { get { return GetValue(OperatorLimit.LIMIT_STOREDEPOSITSTATISTICS_PRINT); } }

        /// <summary>
        /// 门店缴款报表统计导出权限
        /// </summary>
        public static bool LIMIT_STOREDEPOSITSTATISTICS_EXPORT { get { return GetValue(OperatorLimit.LIMIT_STOREDEPOSITSTATISTICS_EXPORT); } }

        /// <summary>
        /// 门店缴款报表明细查询权限
        /// </summary>
        public static bool LIMIT_STOREDEPOSITDETAILS_QUERY { get { return GetValue(OperatorLimit.LIMIT_STOREDEPOSITDETAILS_QUERY); } }

        /// <summary>
        /// 门店缴款报表明细打印权限
        /// </summary>
        public static bool LIMIT_STOREDEPOSITDETAILS_PRINT { get { return GetValue(OperatorLimit.LIMIT_STOREDEPOSITDETAILS_PRINT); } }

        /// <summary>
        /// 门店缴款报表明细导出权限
        /// </summary>
        public static bool LIMIT_STOREDEPOSITDETAILS_EXPORT { get { return GetValue(OperatorLimit.LIMIT_STOREDEPOSITDETAILS_EXPORT); } }

        #endregion

        #region 会员期初存储
        /// <summary>
        /// 会员期初存储编辑权限
        /// </summary>
        public static bool LIMIT_VIP_INISTORED_EDIT { get { return GetValue(OperatorLimit.LIMIT_VIP_INISTORED_EDIT); } }
        /// <summary>
        /// 会员期初存储导入权限
        /// </summary>
        public static bool LIMIT_VIP_INISTORED_IMPORT { get { return GetValue(OperatorLimit.LIMIT_VIP_INISTORED_IMPORT); } }


        #endregion

        #region 系统公告
        /// <summary>
        /// 系统公告新增权限
        /// </summary>
        public static bool LIMIT_SYSTEM_PUBLICANNOUNCEMENT_ADD { get { return GetValue(OperatorLimit.LIMIT_SYSTEM_PUBLICANNOUNCEMENT_ADD); } }
        /// <summary>
        /// 系统公告修改权限
        /// </summary>
        public static bool LIMIT_SYSTEM_PUBLICANNOUNCEMENT_EDIT { get { return GetValue(OperatorLimit.LIMIT_SYSTEM_PUBLICANNOUNCEMENT_EDIT); } }
        /// <summary>
        /// 系统公告删除权限
        /// </summary>
        public static bool LIMIT_SYSTEM_PUBLICANNOUNCEMENT_DELETE { get { return GetValue(OperatorLimit.LIMIT_SYSTEM_PUBLICANNOUNCEMENT_DELETE); } }
        /// <summary>
        /// 系统公告打印权限
        /// </summary>
        public static bool LIMIT_SYSTEM_PUBLICANNOUNCEMENT_PRINT { get { return GetValue(OperatorLimit.LIMIT_SYSTEM_PUBLICANNOUNCEMENT_PRINT); } }
        /// <summary>
        /// 系统公告导出权限
        /// </summary>
        public static bool LIMIT_SYSTEM_PUBLICANNOUNCEMENT_EXPORT { get { return GetValue(OperatorLimit.LIMIT_SYSTEM_PUBLICANNOUNCEMENT_EXPORT); } }
        #endregion

        #region 售货员定义
        /// <summary>
        /// Base right of the salesperson definition group (售货员定义). Unlike its siblings it has no
        /// action suffix, and the code ties no action to it: it is just the right stored under
        /// OperatorLimit.LIMIT_BASE_SALETYPE. None of the suffixed properties below read it. A
        /// caller that treats it as the entry right for the area must therefore check it directly.
        /// </summary>
        public static bool LIMIT_BASE_SALETYPE { get { return GetValue(OperatorLimit.LIMIT_BASE_SALETYPE); } }
        /// <summary>
        /// Reads only its own key and does not also require LIMIT_BASE_SALETYPE. An operator can
        /// therefore get true here and false from the base property. If adding a salesperson should
        /// be allowed only to operators who may open the area, the screen has to test both, for
        /// example LIMIT_BASE_SALETYPE &amp;&amp; LIMIT_BASE_SALETYPE_NEW.
        /// </summary>
        public static bool LIMIT_BASE_SALETYPE_NEW { get { return GetValue(OperatorLimit.LIMIT_BASE_SALETYPE_NEW); } }
        /// <summary>
        /// This group names its actions with _NEW, _MOD and _DEL, as the brand/commodity group
        /// does. Other groups use _ADD, _EDIT and _DELETE, or _MODIFY and _DEL, for the same kind
        /// of action. A search for every "edit" right by one suffix will miss some of these
        /// properties, so search by each spelling that occurs.
        /// </summary>
        public static bool LIMIT_BASE_SALETYPE_MOD { get { return GetValue(OperatorLimit.LIMIT_BASE_SALETYPE_MOD); } }
        /// <summary>
        /// Has no backing field, so each read calls GetValue again and returns whatever it gives at
        /// that moment. A caller that copies the bool into a variable or a control once keeps the
        /// answer from the time of that read. To reflect the current right, read the property
        /// again, for example just before the delete is carried out.
        /// </summary>
        public static bool LIMIT_BASE_SALETYPE_DEL { get { return GetValue(OperatorLimit.LIMIT_BASE_SALETYPE_DEL); } }
        /// <summary>
        /// Like every property here, it takes no argument, so the check cannot depend on which
        /// salesperson record, store or document is involved. It gives the same answer for every
        /// record the operator sees. Any narrower rule, such as printing only some records, has to
        /// be applied by the caller on top of this value.
        /// </summary>
        public static bool LIMIT_BASE_SALETYPE_PRINT { get { return GetValue(OperatorLimit.LIMIT_BASE_SALETYPE_PRINT); } }
        /// <summary>
        /// The property name and the OperatorLimit member it passes must stay the same word for
        /// word. If a line is copied to add a new right and only the property name is changed, the
        /// property silently answers for the old right. Renaming only the property does not change
        /// which right is checked; the OperatorLimit member decides that.
        /// </summary>
        public static bool LIMIT_BASE_SALETYPE_EXPORT { get { return GetValue(OperatorLimit.LIMIT_BASE_SALETYPE_EXPORT); } }
        #endregion

        #region 售货员统计
        /// <summary>
        /// Entry right for salesperson statistics (售货员统计). It has its own key without the BASE_
        /// segment, so it is separate from the definition group above. Holding any
        /// LIMIT_BASE_SALETYPE right gives no answer here, and holding this one grants nothing in
        /// the definition group.
        /// </summary>
        public static bool LIMIT_SALETYPE_STAT { get { return GetValue(OperatorLimit.LIMIT_SALETYPE_STAT); } }
        /// <summary>
        /// Read apart from LIMIT_SALETYPE_STAT. For example, if GetValue gives true for
        /// LIMIT_SALETYPE_STAT and false for this key, the operator may open the statistics but
        /// this property returns false. If GetValue gives false for LIMIT_SALETYPE_STAT and true
        /// here, this property still returns true, so a print button should test both when printing
        /// needs the view right.
        /// </summary>
        public static bool LIMIT_SALETYPE_STAT_PRINT { get { return GetValue(OperatorLimit.LIMIT_SALETYPE_STAT_PRINT); } }
        /// <summary>
        /// Independent of the print right as well: print and export are two separate keys, and
        /// granting one has no effect on the other. The getter has no setter, and nothing in these
        /// properties can change their answer. To get a different result, for a test or a special
        /// operator, change what GetValue returns for OperatorLimit.LIMIT_SALETYPE_STAT_EXPORT.
        /// </summary>
        public static bool LIMIT_SALETYPE_STAT_EXPORT { get { return GetValue(OperatorLimit.LIMIT_SALETYPE_STAT_EXPORT); } }
        #endregion

        #region 买手约购查询


        /// <summary>
        /// 买手约购查询权限
        /// </summary>
        public static bool SALE_ORDER_BUYQUERY { get { return GetValue(OperatorLimit.SALE_ORDER_BUYQUERY); } }
        /// <summary>
        /// 买手约购查询打印权限
        /// </summary>
        public static bool SALE_ORDER_BUYQUERY_PRINT { get { return GetValue(OperatorLimit.SALE_ORDER_BUYQUERY_PRINT); } }
        /// <summary>
        /// 买手约购查询导出权限
        /// </summary>
        public static bool SALE_ORDER_BUYQUERY_EXPORT { get { return GetValue(OperatorLimit.SALE_ORDER_BUYQUERY_EXPORT); } }
        #endregion

        /// <summary>
        /// 短信提醒设定权限
        /// </summary>
        public static bool LIMIT_VIPSMSTEMPLATE { get { return GetValue(OperatorLimit.LIMIT_VIPSMSTEMPLATE); } }

        #region 会员零售定价策略查询权限
        /// <summary>
        /// 零售定价策略查询权限
        /// </summary>
        public static bool LIMIT_SALEPRICETACTICS_QUERY { get { return GetValue(OperatorLimit.LIMIT_SALEPRICETACTICS_QUERY); } }
        /// <summary>
        /// 会员定价比率调整权限
        /// </summary>
        public static bool LIMIT_SALEPRICETACTICS_MODIFY { get { return GetValue(OperatorLimit.LIMIT_SALEPRICETACTICS_MODIFY); } }
        #endregion


        #region 采购定价策略查询权限
        /// <summary>
        /// 采购定价策略查询权限
        /// </summary>
        public static bool LIMIT_BUYPRICETACTICS_QUERY { get { return GetValue(OperatorLimit.LIMIT_BUYPRICETACTICS_QUERY); } }
        /// <summary>
        /// 采购定价比率调整权限
        /// </summary>
        public static bool LIMIT_BUYPRICETACTICS_MODIFY { get { return GetValue(OperatorLimit.LIMIT_BUYPRICETACTICS_MODIFY); } }
        #endregion


        #region 品牌/商品档案修改权限
        /// <summary>
        /// 品牌/商品档案权限
        /// </summary>
        public static bool LIMIT_BASE_BRANDARCOMMODITY { get { return GetValue(OperatorLimit.LIMIT_BASE_BRANDARCOMMODITY); } }

        /// <summary>
        /// 品牌/商品档案新增权限
        /// </summary>
        public static bool LIMIT_BASE_BRANDARCOMMODITY_NEW { get { return GetValue(OperatorLimit.LIMIT_BASE_BRANDARCOMMODITY_NEW); } }

        /// <summary>
        /// 品牌/商品档案编辑权限
        /// </summary>
        public static bool LIMIT_BASE_BRANDARCOMMODITY_MOD { get { return GetValue(OperatorLimit.LIMIT_BASE_BRANDARCOMMODITY_MOD); } }

        /// <summary>
        /// 品牌/商品档案删除权限
        /// </summary>
        public static bool LIMIT_BASE_BRANDARCOMMODITY_DEL { get { return GetValue(OperatorLimit.LIMIT_BASE_BRANDARCOMMODITY_DEL); } }
        /// <summary>
        /// 品牌/商品档案打印权限
        /// </summary>
        public static bool LIMIT_BASE_BRANDARCOMMODITY_PRINT { get { return GetValue(OperatorLimit.LIMIT_BASE_BRANDARCOMMODITY_PRINT); } }
        /// <summary>
        /// 品牌/商品档案导出权限
        /// </summary>
        public static bool LIMIT_BASE_BRANDARCOMMODITY_EXPORT { get { return GetValue(OperatorLimit.LIMIT_BASE_BRANDARCOMMODITY_EXPORT); } }
        #endregion

        #region 优惠券
        #region 入库单
        /// <summary>
        /// 优惠券入库单填制权限
        /// </summary>
        public static bool LIMIT_COUPON_INBILL { get { return GetValue(OperatorLimit.LIMIT_COUPON_INBILL); } }

        /// <summary>
        /// 优惠券入库单审核权限
        /// </summary>
        public static bool LIMIT_COUPON_INBILL_VCHPASS { get { return GetValue(OperatorLimit.LIMIT_COUPON_INBILL_VCHPASS); } }

        /// <summary>
        /// 优惠券入库加载待审核单票据类型权限
        /// </summary>
        public static bool LIMIT_COUPON_INBILL_VCHTYPE { get { return GetValue(OperatorLimit.LIMIT_COUPON_INBILL_VCHTYPE); } }

        /// <summary>
        /// 优惠券入库单打印权限
        /// </summary>
        public static bool LIMIT_COUPON_INBILL_PRINT { get { return GetValue(OperatorLimit.LIMIT_COUPON_INBILL_PRINT); } }

        /// <summary>
        /// 优惠券入库单导出权限
        /// </summary>
        public static bool LIMIT_COUPON_INBILL_EXPORT { get { return GetValue(OperatorLimit.LIMIT_COUPON_INBILL_EXPORT); } }

        /// <summary>
        /// 优惠券入库单编辑权限
        /// </summary>
        public static bool LIMIT_COUPON_INBILL_MODIFY { get { return GetValue(OperatorLimit.LIMIT_COUPON_INBILL_MODIFY); } }

        /// <summary>
        /// 优惠券入库单查询权限
        /// </summary>
        public static bool LIMIT_COUPON_INBILL_QUERY { get { return GetValue(OperatorLimit.LIMIT_COUPON_INBILL_QUERY); } }

        /// <summary>
        /// 优惠券入库单删除权限
        /// </summary>
        public static bool LIMIT_COUPON_INBILL_DELETE { get { return GetValue(OperatorLimit.LIMIT_COUPON_INBILL_DELETE); } }
        #endregion

        #region 出库单
        /// <summary>
        /// 优惠券出库单填制权限
        /// </summary>
        public static bool LIMIT_COUPON_OUTBILL { get { return GetValue(OperatorLimit.LIMIT_COUPON_OUTBILL); } }

        /// <summary>
        /// 优惠券出库单审核权限
        /// </summary>
        public static bool LIMIT_COUPON_OUTBILL_VCHPASS { get { return GetValue(OperatorLimit.LIMIT_COUPON_OUTBILL_VCHPASS); } }

        /// <summary>
        /// 优惠券出库单加载待审核单票据类型权限
        /// </summary>
        public static bool LIMIT_COUPON_OUTBILL_VCHTYPE { get { return GetValue(OperatorLimit.LIMIT_COUPON_OUTBILL_VCHTYPE); } }

        /// <summary>
        /// 优惠券出库单打印权限
        /// </summary>
        public static bool LIMIT_COUPON_OUTBILL_PRINT { get { return GetValue(OperatorLimit.LIMIT_COUPON_OUTBILL_PRINT); } }

        /// <summary>
        /// 优惠券出库单导出权限
        /// </summary>
        public static bool LIMIT_COUPON_OUTBILL_EXPORT { get { return GetValue(OperatorLimit.LIMIT_COUPON_OUTBILL_EXPORT); } }

        /// <summary>
        /// 优惠券出库单编辑权限
        /// </summary>
        public static bool LIMIT_COUPON_OUTBILL_MODIFY { get { return GetValue(OperatorLimit.LIMIT_COUPON_OUTBILL_MODIFY); } }

        /// <summary>
        /// 优惠券出库单查询权限
        /// </summary>
        public static bool LIMIT_COUPON_OUTBILL_QUERY { get { return GetValue(OperatorLimit.LIMIT_COUPON_OUTBILL_QUERY); } }

        /// <summary>
        /// 优惠券出库单删除权限
        /// </summary>
        public static bool LIMIT_COUPON_OUTBILL_DELETE { get { return GetValue(OperatorLimit.LIMIT_COUPON_OUTBILL_DELETE); } }
        #endregion

        #region 调拨单
        /// <summary>
        /// 优惠券调拨单填制权限
        /// </summary>
        public static bool LIMIT_COUPON_ALLOTBILL { get { return GetValue(OperatorLimit.LIMIT_COUPON_ALLOTBILL); } }

        /// <summary>
        /// 优惠券调拨单审核权限
        /// </summary>
        public static bool LIMIT_COUPON_ALLOTBILL_VCHPASS { get { return GetValue(OperatorLimit.LIMIT_COUPON_ALLOTBILL_VCHPASS); } }

        /// <summary>
        /// 优惠券调拨单加载待审核单票据类型权限
        /// </summary>
        public static bool LIMIT_COUPON_ALLOTBILL_VCHTYPE { get { return GetValue(OperatorLimit.LIMIT_COUPON_ALLOTBILL_VCHTYPE); } }

        /// <summary>
        /// 优惠券调拨单打印权限
        /// </summary>
        public static bool LIMIT_COUPON_ALLOTBILL_PRINT { get { return GetValue(OperatorLimit.LIMIT_COUPON_ALLOTBILL_PRINT); } }

        /// <summary>
        /// 优惠券调拨单导出权限
        /// </summary>
        public static bool LIMIT_COUPON_ALLOTBILL_EXPORT { get { return GetValue(OperatorLimit.LIMIT_COUPON_ALLOTBILL_EXPORT); } }

        /// <summary>
        /// 优惠券调拨单编辑权限
        /// </summary>
        public static bool LIMIT_COUPON_ALLOTBILL_MODIFY { get { return GetValue(OperatorLimit.LIMIT_COUPON_ALLOTBILL_MODIFY); } }

        /// <summary>
        /// 优惠券调拨单查询权限
        /// </summary>
        public static bool LIMIT_COUPON_ALLOTBILL_QUERY { get { return GetValue(OperatorLimit.LIMIT_COUPON_ALLOTBILL_QUERY); } }

        /// <summary>
        /// 优惠券调拨单删除权限
        /// </summary>
        public static bool LIMIT_COUPON_ALLOTBILL_DELETE { get { return GetValue(OperatorLimit.LIMIT_COUPON_ALLOTBILL_DELETE); } }
        #endregion

        #region 退回门店单
        /// <summary>
        /// 优惠券退回门店单填制权限
        /// </summary>
        public static bool LIMIT_COUPON_BACKBILL { get { return GetValue(OperatorLimit.LIMIT_COUPON_BACKBILL); } }

        /// <summary>
        /// 优惠券退回门店单审核权限
        /// </summary>
        public static bool LIMIT_COUPON_BACKBILL_VCHPASS { get { return GetValue(OperatorLimit.LIMIT_COUPON_BACKBILL_VCHPASS); } }

        /// <summary>
        /// 优惠券退回门店单加载待审核单票据类型权限
        /// </summary>
        public static bool LIMIT_COUPON_BACKBILL_VCHTYPE { get { return GetValue(OperatorLimit.LIMIT_COUPON_BACKBILL_VCHTYPE); } }

        /// <summary>
        /// 优惠券退回门店单打印权限
        /// </summary>
        public static bool LIMIT_COUPON_BACKBILL_PRINT { get { return GetValue(OperatorLimit.LIMIT_COUPON_BACKBILL_PRINT); } }

        /// <summary>
        /// 优惠券退回门店单导出权限
        /// </summary>
        public static bool LIMIT_COUPON_BACKBILL_EXPORT { get { return GetValue(OperatorLimit.LIMIT_COUPON_BACKBILL_EXPORT); } }

        /// <summary>
        /// 优惠券退回门店单编辑权限
        /// </summary>
        public static bool LIMIT_COUPON_BACKBILL_MODIFY { get { return GetValue(OperatorLimit.LIMIT_COUPON_BACKBILL_MODIFY); } }

        /// <summary>
        /// 优惠券退回门店单查询权限
        /// </summary>
        public static bool LIMIT_COUPON_BACKBILL_QUERY { get { return GetValue(OperatorLimit.LIMIT_COUPON_BACKBILL_QUERY); } }

        /// <summary>
        /// 优惠券退回门店单删除权限
        /// </summary>
        public static bool LIMIT_COUPON_BACKBILL_DELETE { get { return GetValue(OperatorLimit.LIMIT_COUPON_BACKBILL_DELETE); } }
        #endregion

        #region 优惠券统计
        /// <summary>
        /// 优惠券明细查询权限
        /// </summary>
        public static bool LIMIT_COUPON_DETAILS_QUERY { get { return GetValue(OperatorLimit.LIMIT_COUPON_DETAILS_QUERY); } }

        /// <summary>
        /// 优惠券明细打印
        /// </summary>
        public static bool LIMIT_COUPON_DETAILS_PRINT { get { return GetValue(OperatorLimit.LIMIT_COUPON_DETAILS_PRINT); } }

        /// <summary>
        /// 优惠券明细导出
        /// </summary>
        public static bool LIMIT_COUPON_DETAILS_EXPORT { get { return GetValue(OperatorLimit.LIMIT_COUPON_DETAILS_EXPORT); } }
        /// <summary>
        /// 优惠券跟踪查询权限
        /// </summary>
        public static bool LIMIT_COUPON_TRACKS { get { return GetValue(OperatorLimit.LIMIT_COUPON_TRACKS); } }

        /// <summary>
        /// 优惠券跟踪查询打印
        /// </summary>
        public static bool LIMIT_COUPON_TRACKS_PRINT { get { return GetValue(OperatorLimit.LIMIT_COUPON_TRACKS_PRINT); } }

        /// <summary>
        /// 优惠券跟踪查询导出
        /// </summary>
        public static bool LIMIT_COUPON_TRACKS_EXPORT { get { return GetValue(OperatorLimit.LIMIT_COUPON_TRACKS_EXPORT); } }
        /// <summary>
        /// 优惠券消费统计查询权限
        /// </summary>
        public static bool LIMIT_COUPON_CONSUME_QUERY { get { return GetValue(OperatorLimit.LIMIT_COUPON_CONSUME_QUERY); } }

        /// <summary>
        /// 优惠券消费统计打印
        /// </summary>
        public static bool LIMIT_COUPON_CONSUME_PRINT { get { return GetValue(OperatorLimit.LIMIT_COUPON_CONSUME_PRINT); } }

        /// <summary>
        /// 优惠券消费统计导出
        /// </summary>
        public static bool LIMIT_COUPON_CONSUME_EXPORT { get { return GetValue(OperatorLimit.LIMIT_COUPON_CONSUME_EXPORT); } }

        /// <summary>
        /// 优惠券销售统计查询
        /// </summary>
        public static bool LIMIT_COUPON_STATISTICS_QUERY { get { return GetValue(OperatorLimit.LIMIT_COUPON_STATISTICS_QUERY); } }

        /// <summary>
        /// 优惠券销售统计打印
        /// </summary>
        public static bool LIMIT_COUPON_STATISTICS_PRINT { get { return GetValue(OperatorLimit.LIMIT_COUPON_STATISTICS_PRINT); } }

        /// <summary>
        /// 优惠券销售统计导出
        /// </summary>
        public static bool LIMIT_COUPON_STATISTICS_EXPORT { get { return GetValue(OperatorLimit.LIMIT_COUPON_STATISTICS_EXPORT); } }
        /// <summary>
        /// 优惠券单查询权限
        /// </summary>
        public static bool LIMIT_COUPON_BILL_QUERY { get { return GetValue(OperatorLimit.LIMIT_COUPON_BILL_QUERY); } }

        /// <summary>
        /// 优惠券单打印
        /// </summary>
        public static bool LIMIT_COUPON_BILL_PRINT { get { return GetValue(OperatorLimit.LIMIT_COUPON_BILL_PRINT); } }

        /// <summary>
        /// 优惠券单导出
        /// </summary>
        public static bool LIMIT_COUPON_BILL_EXPORT { get { return GetValue(OperatorLimit.LIMIT_COUPON_BILL_EXPORT); } }
        #endregion

        #region 期初优惠券
        /// <summary>
        /// 期初优惠券查询编辑权限
        /// </summary>
        public static bool LIMIT_INI_COUPON { get { return GetValue(OperatorLimit.LIMIT_INI_COUPON); } }
        /// <summary>
        /// 期初优惠券打印权限
        /// </summary>
        public static bool LIMIT_INI_COUPON_PRINT { get { return GetValue(OperatorLimit.LIMIT_INI_COUPON_PRINT); } }
        /// <summary>
        /// 期初优惠券报表导出
        /// </summary>
        public static bool LIMIT_INI_COUPON_REPORT { get { return GetValue(OperatorLimit.LIMIT_INI_COUPON_REPORT); } }
        #endregion

        #region 优惠券类型
        /// <summary>
        /// 优惠券类型信息查询权限
        /// </summary>
        public static bool LIMIT_COUPON_TYPEINFO { get { return GetValue(OperatorLimit.LIMIT_COUPON_TYPEINFO); } }
        /// <summary>
        /// 优惠券类型信息新增权限
        /// </summary>
        public static bool LIMIT_COUPON_TYPEINFO_ADD { get { return GetValue(OperatorLimit.LIMIT_COUPON_TYPEINFO_ADD); } }
        /// <summary>
        /// 优惠券类型信息修改权限
        /// </summary>
        public static bool LIMIT_COUPON_TYPEINFO_MODIFY { get { return GetValue(OperatorLimit.LIMIT_COUPON_TYPEINFO_MODIFY); } }
        /// <summary>
        /// 优惠券类型信息删除权限
        /// </summary>
        public static bool LIMIT_COUPON_TYPEINFO_DEL { get { return GetValue(OperatorLimit.LIMIT_COUPON_TYPEINFO_DEL); } }
        /// <summary>
        /// 优惠券类型信息修改状态权限
        /// </summary>
        public static bool LIMIT_COUPON_TYPEINFO_STOP { get { return GetValue(OperatorLimit.LIMIT_COUPON_TYPEINFO_STOP); } }
        /// <summary>
        /// 优惠券子类信息修改状态权限
        /// </summary>
        public static bool LIMIT_COUPON_UNSTOP { get { return GetValue(OperatorLimit.LIMIT_COUPON_UNSTOP); } }
        /// <summary>
        /// 优惠券子类打印权限
        /// </summary>
        public static bool LIMIT_COUPON_PRINT { get { return GetValue(OperatorLimit.LIMIT_COUPON_PRINT); } }
        /// <summary>
        /// 优惠券子类导出权限
        /// </summary>
        public static bool LIMIT_COUPON_EXPORT { get { return GetValue(OperatorLimit.LIMIT_COUPON_EXPORT); } }
        #endregion

        #region POS优惠券
        /// <summary>
        /// 优惠券查询权限
        /// </summary>
        public static bool LIMIT_POS_COUPON { get { return GetValue(OperatorLimit.LIMIT_POS_COUPON); } }

        /// <summary>
        /// 优惠券结算权限
        /// </summary>
        public static bool LIMIT_POS_COUPON_SETTLEACCOUNTS { get { return GetValue(OperatorLimit.LIMIT_POS_COUPON_SETTLEACCOUNTS); } }
        #endregion
        #endregion
        #region 商品档案导入
        /// <summary>
        /// 品牌/商品档案导入权限
        /// </summary>
        public static bool LIMIT_BASE_BRANDARCOMMODITY_IMPORT { get { return GetValue(OperatorLimit.LIMIT_BASE_BRANDARCOMMODITY_IMPORT); } }
        #endregion
    }
}
