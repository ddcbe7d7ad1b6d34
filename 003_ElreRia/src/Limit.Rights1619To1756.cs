/*
 * Exposes operator permissions as static, get-only bool properties of the partial class Limit. UI
 * and business code can then test a right by name, for example Limit.LIMIT_SALE_PRICEBELOWCOST,
 * instead of passing OperatorLimit members around. Every getter makes one call to GetValue with an
 * OperatorLimit member and returns the result unchanged. No value is stored in this part of the
 * class, so each read asks GetValue again. Flags that share a screen, such as search, print and
 * export of one report, are separate keys that this code never combines, so granting one grants
 * none of the others here.
 */
using ElreRia.Common;
namespace ElreRia
{
    public static partial class Limit
    {
        #region  isACShop 参数
        /// <summary>
        /// 送货员允许删除无货款佣金单据
        /// </summary>
        public static bool LIMIT_COMMISSION_BUY_SEND_DEL
        {
            // The getter reads the OperatorLimit member of the same name and returns it as is,
            // with no default or fallback of its own. Because the property has no setter, callers
            // can read this right through Limit but can never grant or revoke it here.
            get { return GetValue(OperatorLimit.LIMIT_COMMISSION_BUY_SEND_DEL); }
        }
        /// <summary>
        /// 往来对帐单是否能进行查询
        /// </summary>
        public static bool LIMIT_BTYPERECONCILIATION_SEARCH
        {
            // The reconciliation statement is guarded by three independent keys: search, print and
            // export. Each getter reads only its own key. A screen that must hide printing and
            // exporting when searching is denied has to test all three itself, because a false
            // search flag does not force the other two to false.
            get { return GetValue(OperatorLimit.LIMIT_BTYPERECONCILIATION_SEARCH); }
        }
        /// <summary>
        /// 往来对帐单是否能进行打印
        /// </summary>
        public static bool LIMIT_BTYPERECONCILIATION_PRINT
        {
            get { return GetValue(OperatorLimit.LIMIT_BTYPERECONCILIATION_PRINT); }
        }
        /// <summary>
        /// 往来对帐单是否能导出
        /// </summary>
        public static bool LIMIT_BTYPERECONCILIATION_EXPORT
        {
            get { return GetValue(OperatorLimit.LIMIT_BTYPERECONCILIATION_EXPORT); }
        }
        /// <summary>
        /// 设置客户备注
        /// </summary>
        public static bool LIMIT_SALEBILLEDIT_SETMSG
        {
            // The four note flags, for customer, supplier, business partner and storage, are kept
            // apart per bill family. A screen that edits a sale bill note should test this flag.
            // Nothing here maps one family's flag onto another, so a true buy-bill flag says
            // nothing about sale bills.
            get { return GetValue(OperatorLimit.LIMIT_SALEBILLEDIT_SETMSG); }
        }
        /// <summary>
        /// 设置供应商备注
        /// </summary>
        public static bool LIMIT_BUYBILLEDIT_SETMSG
        {
            get { return GetValue(OperatorLimit.LIMIT_BUYBILLEDIT_SETMSG); }
        }
        /// <summary>
        /// 设置往来单位备注
        /// </summary>
        public static bool LIMIT_ARAPBILLEDIT_SETMSG
        {
            get { return GetValue(OperatorLimit.LIMIT_ARAPBILLEDIT_SETMSG); }
        }
        /// <summary>
        /// 设置存仓备注
        /// </summary>
        public static bool LIMIT_STOCKBILLEDIT_SETMSG
        {
            get { return GetValue(OperatorLimit.LIMIT_STOCKBILLEDIT_SETMSG); }
        }
        /// <summary>
        /// 允许查询送货员佣金提成明细表
        /// </summary>
        public static bool LIMIT_COMMISSIONSALEGATHERING_DETAIL_SEARCH
        {
            // The delivery staff commission detail report follows the same pattern as the
            // reconciliation statement: a query key plus separate print and export keys. Read as a
            // set, the three lead to three GetValue calls, one for each property access.
            get { return GetValue(OperatorLimit.LIMIT_COMMISSIONSALEGATHERING_DETAIL_SEARCH); }
        }
        /// <summary>
        /// 允许打印送货员佣金提成明细表
        /// </summary>
        public static bool LIMIT_COMMISSIONSALEGATHERING_DETAIL_SEARCH_PRINT
        {
            get { return GetValue(OperatorLimit.LIMIT_COMMISSIONSALEGATHERING_DETAIL_SEARCH_PRINT); }
        }
        /// <summary>
        /// 允许导出送货员佣金提成明细表
        /// </summary>
        public static bool LIMIT_COMMISSIONSALEGATHERING_DETAIL_SEARCH_EXPORT
        {
            get { return GetValue(OperatorLimit.LIMIT_COMMISSIONSALEGATHERING_DETAIL_SEARCH_EXPORT); }
        }
        /// <summary>
        /// 能修改采购已派数量
        /// </summary>
        public static bool LIMIT_BUY_SENTQUTY_EDIT
        {
            // Editing the already dispatched purchase quantity is its own right. It is not derived
            // from any other purchase flag, such as the batch stop flag further down, so turning
            // one on leaves the other as GetValue reports it.
            get { return GetValue(OperatorLimit.LIMIT_BUY_SENTQUTY_EDIT); }
        }
        /// <summary>
        /// 推单到现金流水账
        /// </summary>
        public static bool LIMIT_MOVEDATA_CASH
        {
            // Pushing bills into the cash journal is checked through this single key, with no
            // extra condition applied in this class.
            get { return GetValue(OperatorLimit.LIMIT_MOVEDATA_CASH); }
        }
        /// <summary>
        /// 查询界面的连打
        /// </summary>
        public static bool LIMIT_BILL_SEARCH_CONTINOUSPRINT
        {
            // Continuous printing from query screens has its own key, separate from the per-report
            // print flags. A report can therefore allow single printing while refusing batch
            // printing, or the reverse, depending only on what GetValue returns for each key.
            get { return GetValue(OperatorLimit.LIMIT_BILL_SEARCH_CONTINOUSPRINT); }
        }

        /// <summary>
        /// 无限权可操作非自己创建的促销单
        /// </summary>
        public static bool LIMIT_PRICE_PROMOTIONALRULE_UNAUDIT
        {
            // Only LIMIT_PRICE_PROMOTIONALRULE_UNAUDIT is read here. The rule about bills created
            // by other operators, as stated in the summary, is applied by whatever code tests this
            // property, not by the getter.
            get { return GetValue(OperatorLimit.LIMIT_PRICE_PROMOTIONALRULE_UNAUDIT); }
        }
        /// <summary>
        /// 操作员允许进行促销单复制
        /// </summary>
        public static bool LIMIT_PRICE_PROMOTIONALRULECOPY
        {
            // Copying promotional rules is gated separately from operating on them. A caller
            // offering a copy command should test this flag rather than the one above.
            get { return GetValue(OperatorLimit.LIMIT_PRICE_PROMOTIONALRULECOPY); }
        }
        /// <summary>
        /// 采购单批量停止
        /// </summary>
        public static bool LIMIT_BUYBILL_BATCHSTOP
        {
            // Batch stopping of purchase bills is a distinct right. Code that stops a single bill
            // is not governed by this key unless it chooses to read it.
            get { return GetValue(OperatorLimit.LIMIT_BUYBILL_BATCHSTOP); }
        }

        /// <summary>
        /// 固定客户端允许手工结算
        /// </summary>
        public static bool LIMIT_FIXED_TERMINAL_SETTLE
        {
            // Manual settlement on a fixed terminal is read fresh on every access. A long-lived
            // form that caches the value will not see a change until it reads the property again.
            get { return GetValue(OperatorLimit.LIMIT_FIXED_TERMINAL_SETTLE); }
        }
        /// <summary>
        /// Reads LIMIT_FIXED_ENTRYCODE_PRINT on each access. It sits between the fixed terminal
        /// settle flag and the fixed asset bill flags but is not tied to either by this code.
        /// </summary>
        public static bool LIMIT_FIXED_ENTRYCODE_PRINT
        {
            get { return GetValue(OperatorLimit.LIMIT_FIXED_ENTRYCODE_PRINT); }
        }

        /// <summary>
        /// 允许查询 固定资产-定点设备 资产账单单据
        /// </summary>
        public static bool LIMIT_FIXED_INVENTORYBILLSEARCH_QUERY
        {
            // The fixed asset bill feature uses seven independent keys. Three cover its search
            // screen (query, print, export) and four cover the bill itself (add, modify, delete,
            // status), with processing further below. A form enabling all its buttons therefore
            // makes seven GetValue calls, and each button state depends on its own key only.
            get { return GetValue(OperatorLimit.LIMIT_FIXED_INVENTORYBILLSEARCH_QUERY); }
        }
        /// <summary>
        /// 允许打印 固定资产-定点设备 资产账单单据
        /// </summary>
        public static bool LIMIT_FIXED_INVENTORYBILLSEARCH_PRINT
        {
            get { return GetValue(OperatorLimit.LIMIT_FIXED_INVENTORYBILLSEARCH_PRINT); }
        }
        /// <summary>
        /// 允许导出 固定资产-定点设备 资产账单单据
        /// </summary>
        public static bool LIMIT_FIXED_INVENTORYBILLSEARCH_EXPORT
        {
            get { return GetValue(OperatorLimit.LIMIT_FIXED_INVENTORYBILLSEARCH_EXPORT); }
        }
        /// <summary>
        /// 允许新增 固定资产-定点设备 资产账单单据
        /// </summary>
        public static bool LIMIT_FIXED_INVENTORYBILL_ADDBILL
        {
            get { return GetValue(OperatorLimit.LIMIT_FIXED_INVENTORYBILL_ADDBILL); }
        }
        /// <summary>
        /// 允许修改 固定资产-定点设备 资产账单单据
        /// </summary>
        public static bool LIMIT_FIXED_INVENTORYBILL_MODIFYBILL
        {
            get { return GetValue(OperatorLimit.LIMIT_FIXED_INVENTORYBILL_MODIFYBILL); }
        }
        /// <summary>
        /// 允许删除 固定资产-定点设备 资产账单单据
        /// </summary>
        public static bool LIMIT_FIXED_INVENTORYBILL_DELBILL
        {
            get { return GetValue(OperatorLimit.LIMIT_FIXED_INVENTORYBILL_DELBILL); }
        }
        /// <summary>
        /// 允许设置 固定资产-定点设备 资产账单单据 状态
        /// </summary>
        public static bool LIMIT_FIXED_INVENTORYBILL_STATURESET
        {
            // The status setting right is separate from modify. An operator may be allowed to
            // change a bill's status without being allowed to edit its content, if GetValue
            // returns that combination.
            get { return GetValue(OperatorLimit.LIMIT_FIXED_INVENTORYBILL_STATURESET); }
        }
        /// <summary>
        /// 允许处理 固定资产-定点设备 资产账单单据（生成单据等）
        /// </summary>
        public static bool LIMIT_FIXED_INVENTORYBILL_PROCESSING
        {
            // Processing, which per the summary includes generating bills, is not implied by add.
            // Code that creates follow-on bills from a fixed asset bill should test this key
            // specifically.
            get { return GetValue(OperatorLimit.LIMIT_FIXED_INVENTORYBILL_PROCESSING); }
        }

        /// <summary>
        /// 允许新增 会员卡操作
        /// </summary>
        public static bool LIMIT_QP_VIPCARD_ADD
        {
            // Membership card add and delete are two separate keys. Granting add does not let an
            // operator delete cards through this class.
            get { return GetValue(OperatorLimit.LIMIT_QP_VIPCARD_ADD); }
        }
        /// <summary>
        /// 允许删除 会员卡操作
        /// </summary>
        public static bool LIMIT_QP_VIPCARD_DEL
        {
            get { return GetValue(OperatorLimit.LIMIT_QP_VIPCARD_DEL); }
        }
        /// <summary>
        /// 允许导出 商品对应表
        /// </summary>
        public static bool LIMIT_PTYPEEXPORT
        {
            // Exporting the product mapping table has its own key, independent of any print or
            // query flag.
            get { return GetValue(OperatorLimit.LIMIT_PTYPEEXPORT); }
        }

        /// <summary>
        /// 允许查询 往来账对帐签收工具-单据签收查询 的单据
        /// </summary>
        public static bool LIMIT_CASHIERSIGNATURESEARCH_QUERY
        {
            // The signature search screen of the reconciliation tool repeats the query, print and
            // export triple. These three keys are distinct from the signature operation flags that
            // follow, so being able to search signed bills does not allow signing them.
            get { return GetValue(OperatorLimit.LIMIT_CASHIERSIGNATURESEARCH_QUERY); }
        }
        /// <summary>
        /// 允许打印 往来账对帐签收工具-单据签收查询 的单据
        /// </summary>
        public static bool LIMIT_CASHIERSIGNATURESEARCH_PRINT
        {
            get { return GetValue(OperatorLimit.LIMIT_CASHIERSIGNATURESEARCH_PRINT); }
        }
        /// <summary>
        /// 允许导出 往来账对帐签收工具-单据签收查询 的单据
        /// </summary>
        public static bool LIMIT_CASHIERSIGNATURESEARCH_EXPORT
        {
            get { return GetValue(OperatorLimit.LIMIT_CASHIERSIGNATURESEARCH_EXPORT); }
        }

        /// <summary>
        /// 允许操作 往来账对帐签收工具-单据签收 
        /// </summary>
        public static bool LIMIT_VOUCHER_CASHIERSIGNATURE
        {
            // Signing, cancelling a signature, batch signing and searching from the signing screen
            // are four separate keys. Batch signing is not derived from single signing, so a
            // caller offering both must test both properties.
            get { return GetValue(OperatorLimit.LIMIT_VOUCHER_CASHIERSIGNATURE); }
        }
        /// <summary>
        /// 允许操作 往来账对帐签收工具-单据签收-取消签收 单据
        /// </summary>
        public static bool LIMIT_VOUCHER_CASHIERSIGNATURE_CANCEL
        {
            get { return GetValue(OperatorLimit.LIMIT_VOUCHER_CASHIERSIGNATURE_CANCEL); }
        }
        /// <summary>
        /// 允许批量操作 往来账对帐签收工具-单据签收-批量签收 单据
        /// </summary>
        public static bool LIMIT_VOUCHER_CASHIERSIGNATURE_BATCH
        {
            get { return GetValue(OperatorLimit.LIMIT_VOUCHER_CASHIERSIGNATURE_BATCH); }
        }
        /// <summary>
        /// 允许操作 往来账对帐签收工具-单据签收-单据查询 功能
        /// </summary>
        public static bool LIMIT_VOUCHER_CASHIERSIGNATURE_SEARCH
        {
            get { return GetValue(OperatorLimit.LIMIT_VOUCHER_CASHIERSIGNATURE_SEARCH); }
        }
        /// <summary>
        /// 允许操作 调价跟进单 的选项值
        /// </summary>
        public static bool LIMIT_PRICE_TRACK_OPTIONS
        {
            // Editing the option values of the price adjustment follow-up bill is a single key,
            // with no related print or export flag in this class.
            get { return GetValue(OperatorLimit.LIMIT_PRICE_TRACK_OPTIONS); }
        }

        /// <summary>
        /// 允许操作 业绩会员点设置-设置 操作
        /// </summary>
        public static bool LIMIT_INCENTIVE_PERFORMANCEALLOTMENT
        {
            // Setting performance allotment is kept apart from the allotment query triple further
            // down. An operator can hold the query rights without the setting right, or the
            // reverse.
            get { return GetValue(OperatorLimit.LIMIT_INCENTIVE_PERFORMANCEALLOTMENT); }
        }
        /// <summary>
        /// 允许操作 奖励-员工返款查询 查询
        /// </summary>
        public static bool LIMIT_INCENTIVE_EMPLOYEEBACKMONEYQUERY
        {
            // Employee rebate query and its print and export variants are three keys. The getter
            // for each returns its own GetValue result with no cross-check.
            get { return GetValue(OperatorLimit.LIMIT_INCENTIVE_EMPLOYEEBACKMONEYQUERY); }
        }
        /// <summary>
        ///  允许操作 奖励-员工返款查询 打印
        /// </summary>
        public static bool LIMIT_INCENTIVE_EMPLOYEEBACKMONEYQUERY_PRINT
        {
            get { return GetValue(OperatorLimit.LIMIT_INCENTIVE_EMPLOYEEBACKMONEYQUERY_PRINT); }
        }
        /// <summary>
        /// 允许操作 奖励-员工返款查询 导出
        /// </summary>
        public static bool LIMIT_INCENTIVE_EMPLOYEEBACKMONEYQUERY_EXPORT
        {
            get { return GetValue(OperatorLimit.LIMIT_INCENTIVE_EMPLOYEEBACKMONEYQUERY_EXPORT); }
        }

        /// <summary>
        /// 允许操作 业绩会员点设置-查询 查询
        /// </summary>
        public static bool LIMIT_INCENTIVE_PERFORMANCEALLOTMENTQUERY
        {
            get { return GetValue(OperatorLimit.LIMIT_INCENTIVE_PERFORMANCEALLOTMENTQUERY); }
        }
        /// <summary>
        /// 允许操作 业绩会员点设置-查询 打印
        /// </summary>
        public static bool LIMIT_INCENTIVE_PERFORMANCEALLOTMENTQUERY_PRINT
        {
            get { return GetValue(OperatorLimit.LIMIT_INCENTIVE_PERFORMANCEALLOTMENTQUERY_PRINT); }
        }
        /// <summary>
        /// 允许操作 业绩会员点设置-查询 导出
        /// </summary>
        public static bool LIMIT_INCENTIVE_PERFORMANCEALLOTMENTQUERY_EXPORT
        {
            get { return GetValue(OperatorLimit.LIMIT_INCENTIVE_PERFORMANCEALLOTMENTQUERY_EXPORT); }
        }

        /// <summary>
        /// 允许操作 经营层级设置 页面
        /// </summary>
        public static bool LIMIT_INCENTIVE_BUSINESSLEVELSET
        {
            // Business level settings split into page access, the level page, level edit and level
            // delete, then employee add, edit and delete. Page access does not imply any edit
            // right, so screens must test the specific action key before enabling a command.
            get { return GetValue(OperatorLimit.LIMIT_INCENTIVE_BUSINESSLEVELSET); }
        }
        /// <summary>
        /// 允许操作 经营层级设置-层级设置 页面
        /// </summary>
        public static bool LIMIT_INCENTIVE_BUSINESSLEVELSET_CLASS
        {
            get { return GetValue(OperatorLimit.LIMIT_INCENTIVE_BUSINESSLEVELSET_CLASS); }
        }
        /// <summary>
        /// 允许操作 经营层级设置-层级设置 编辑
        /// </summary>
        public static bool LIMIT_INCENTIVE_BUSINESSLEVELSET_EDIT
        {
            get { return GetValue(OperatorLimit.LIMIT_INCENTIVE_BUSINESSLEVELSET_EDIT); }
        }
        /// <summary>
        /// 允许操作 经营层级设置-层级设置 删除
        /// </summary>
        public static bool LIMIT_INCENTIVE_BUSINESSLEVELSET_DEL
        {
            get { return GetValue(OperatorLimit.LIMIT_INCENTIVE_BUSINESSLEVELSET_DEL); }
        }
        /// <summary>
        /// 允许操作 经营层级设置-员工设置 页面 新增
        /// </summary>
        public static bool LIMIT_INCENTIVE_BUSINESSLEVELSETEMPLOYEE_ADD
        {
            get { return GetValue(OperatorLimit.LIMIT_INCENTIVE_BUSINESSLEVELSETEMPLOYEE_ADD); }
        }
        /// <summary>
        /// 允许操作 经营层级设置-员工设置 页面 编辑
        /// </summary>
        public static bool LIMIT_INCENTIVE_BUSINESSLEVELSETEMPLOYEE_EDIT
        {
            get { return GetValue(OperatorLimit.LIMIT_INCENTIVE_BUSINESSLEVELSETEMPLOYEE_EDIT); }
        }
        /// <summary>
        /// 允许操作 经营层级设置-员工设置 页面 删除
        /// </summary>
        public static bool LIMIT_INCENTIVE_BUSINESSLEVELSETEMPLOYEE_DEL
        {
            get { return GetValue(OperatorLimit.LIMIT_INCENTIVE_BUSINESSLEVELSETEMPLOYEE_DEL); }
        }

        /// <summary>
        /// 允许操作 规则制定 页面
        /// </summary>
        public static bool LIMIT_INCENTIVE_RULE
        {
            // Rule making has a page flag plus separate add, edit, delete, audit, unaudit, print
            // and export keys for the sales commission bill. Audit and unaudit are independent, so
            // an operator can be allowed to approve a bill without being allowed to undo the
            // approval.
            get { return GetValue(OperatorLimit.LIMIT_INCENTIVE_RULE); }
        }
        /// <summary>
        /// 允许操作 规则制定-销售提成单    新增
        /// </summary>
        public static bool LIMIT_INCENTIVE_RULE_ADD
        {
            get { return GetValue(OperatorLimit.LIMIT_INCENTIVE_RULE_ADD); }
        }
        /// <summary>
        /// 允许操作 规则制定-销售提成单 修改
        /// </summary>
        public static bool LIMIT_INCENTIVE_RULE_EDIT
        {
            get { return GetValue(OperatorLimit.LIMIT_INCENTIVE_RULE_EDIT); }
        }
        /// <summary>
        /// 允许操作 规则制定-销售提成单 删除
        /// </summary>
        public static bool LIMIT_INCENTIVE_RULE_DEL
        {
            get { return GetValue(OperatorLimit.LIMIT_INCENTIVE_RULE_DEL); }
        }
        /// <summary>
        /// 允许操作 规则制定-销售提成单 审核
        /// </summary>
        public static bool LIMIT_INCENTIVE_RULE_AUDIT
        {
            get { return GetValue(OperatorLimit.LIMIT_INCENTIVE_RULE_AUDIT); }
        }
        /// <summary>
        /// 允许操作 规则制定-销售提成单 撤消
        /// </summary>
        public static bool LIMIT_INCENTIVE_RULE_UNAUDIT
        {
            get { return GetValue(OperatorLimit.LIMIT_INCENTIVE_RULE_UNAUDIT); }
        }
        /// <summary>
        /// 允许操作 规则制定-销售提成单 打印
        /// </summary>
        public static bool LIMIT_INCENTIVE_RULE_PRINT
        {
            get { return GetValue(OperatorLimit.LIMIT_INCENTIVE_RULE_PRINT); }
        }
        /// <summary>
        /// 允许操作 规则制定-销售提成单 导出
        /// </summary>
        public static bool LIMIT_INCENTIVE_RULE_EXPORT
        {
            get { return GetValue(OperatorLimit.LIMIT_INCENTIVE_RULE_EXPORT); }
        }
        /// <summary>
        /// 允许操作 员工管理-员工登记簿    新增
        /// </summary>
        public static bool LIMIT_INCENTIVEBILL_ADD
        {
            // The employee register uses add, edit, delete, view and print keys here, with export
            // further down. View is its own key, so a true edit flag does not by itself mean the
            // operator may view.
            get { return GetValue(OperatorLimit.LIMIT_INCENTIVEBILL_ADD); }
        }
        /// <summary>
        /// 允许操作 员工管理-员工登记簿 修改
        /// </summary>
        public static bool LIMIT_INCENTIVEBILL_EDIT
        {
            get { return GetValue(OperatorLimit.LIMIT_INCENTIVEBILL_EDIT); }
        }
        /// <summary>
        /// 允许操作 员工管理-员工登记簿 删除
        /// </summary>
        public static bool LIMIT_INCENTIVEBILL_DEL
        {
            get { return GetValue(OperatorLimit.LIMIT_INCENTIVEBILL_DEL); }
        }
        /// <summary>
        /// 允许操作 员工管理-员工登记簿 查看
        /// </summary>
        public static bool LIMIT_INCENTIVEBILL_VIEW
        {
            get { return GetValue(OperatorLimit.LIMIT_INCENTIVEBILL_VIEW); }
        }
        /// <summary>
        /// 允许操作 员工管理-员工登记簿 打印
        /// </summary>
        public static bool LIMIT_INCENTIVEBILL_PRINT
        {
            get { return GetValue(OperatorLimit.LIMIT_INCENTIVEBILL_PRINT); }
        }
        /// <summary>
        /// 允许操作 佣金查询
        /// </summary>
        public static bool LIMIT_INCENTIVE_COMMISSION_QUERY
        {
            // Commission query and its print and export variants form one more independent triple.
            // A report screen typically reads all three, which costs three GetValue calls.
            get { return GetValue(OperatorLimit.LIMIT_INCENTIVE_COMMISSION_QUERY); }
        }
        /// <summary>
        /// 允许操作 佣金查询 打印
        /// </summary>
        public static bool LIMIT_INCENTIVE_COMMISSION_QUERY_PRINT
        {
            get { return GetValue(OperatorLimit.LIMIT_INCENTIVE_COMMISSION_QUERY_PRINT); }
        }
        /// <summary>
        /// 允许操作 佣金查询 导出
        /// </summary>
        public static bool LIMIT_INCENTIVE_COMMISSION_QUERY_EXPORT
        {
            get { return GetValue(OperatorLimit.LIMIT_INCENTIVE_COMMISSION_QUERY_EXPORT); }
        }
        /// <summary>
        /// 允许操作 规则制定 查看其他人的单据
        /// </summary>
        public static bool LIMIT_INCENTIVE_VIEWOTHER_RULE
        {
            // Viewing other operators' rule bills is a scope widener that is separate from the
            // rule page and action keys. Callers decide whether an operator sees only their own
            // bills by testing this flag.
            get { return GetValue(OperatorLimit.LIMIT_INCENTIVE_VIEWOTHER_RULE); }
        }
        /// <summary>
        /// 允许操作 经营往来单位跟进 单据的最终零售价
        /// </summary>
        public static bool LIMIT_BTYPE_HANDLEFINALRATE
        {
            // Handling the final retail price on the business partner follow-up bill is read
            // through this key alone.
            get { return GetValue(OperatorLimit.LIMIT_BTYPE_HANDLEFINALRATE); }
        }
        /// <summary>
        /// 允许操作 员工管理-员工登记簿 导出
        /// </summary>
        public static bool LIMIT_INCENTIVEBILL_EXPORT
        {
            // Export of the employee register sits apart from the other register keys above but
            // follows the same single-key rule.
            get { return GetValue(OperatorLimit.LIMIT_INCENTIVEBILL_EXPORT); }
        }
        /// <summary>
        /// 允许操作 提成方案查看其他人的提成方案
        /// </summary>
        public static bool LIMIT_INCENTIVE_VIEWOTHER_COMMISSIONSCHEME
        {
            // Viewing others' commission schemes is a separate scope flag from viewing others'
            // rule bills, so the two can differ for the same operator.
            get { return GetValue(OperatorLimit.LIMIT_INCENTIVE_VIEWOTHER_COMMISSIONSCHEME); }
        }
        /// <summary>
        /// 允许操作 规则分配（员工管理-员工登记簿-分配 业绩点结对于 页面显示）
        /// </summary>
        public static bool LIMIT_INCENTIVEBILL_ABLOUCE
        {
            // LIMIT_INCENTIVEBILL_ABLOUCE is read as is. Its effect on the allotment display is
            // decided by the code that tests it.
            get { return GetValue(OperatorLimit.LIMIT_INCENTIVEBILL_ABLOUCE); }
        }

        /// <summary>
        /// 允许操作 价格查看
        /// </summary>
        public static bool LIMIT_PREPRICE_VIEW
        {
            // Price viewing is one key. Nothing in this class ties it to the price management or
            // promotional rule flags.
            get { return GetValue(OperatorLimit.LIMIT_PREPRICE_VIEW); }
        }


        #region 销售
        /// <summary>
        /// 操作员能看其他操作员的草稿单据查询草稿单据只可以看不可以修改
        /// </summary>
        public static bool LIMIT_MYSELF_DRAFTREADONLY
        {
            // The summary describes read-only access to other operators' drafts. The getter itself
            // only reports the key, and enforcing read-only behaviour is up to the draft screens.
            get { return GetValue(OperatorLimit.LIMIT_MYSELF_DRAFTREADONLY); }
        }
        /// <summary>
        /// 客户筛选添加条件表头格式的变化
        /// </summary>
        public static bool LIMIT_SALE_DISTRIBUTING_FORMATCHANGE
        {
            // This flag controls a display format change in customer filtering, not an access
            // right, but it is read the same way as the permission keys.
            get { return GetValue(OperatorLimit.LIMIT_SALE_DISTRIBUTING_FORMATCHANGE); }
        }
        /// <summary>
        /// 销售 分析 界面上是否允许出现chart 图表
        /// </summary>
        public static bool LIMIT_SALE_ANALYSIS_SHOWCHART
        {
            // Chart display on sales analysis screens is a per-operator flag read through GetValue
            // on each access.
            get { return GetValue(OperatorLimit.LIMIT_SALE_ANALYSIS_SHOWCHART); }
        }

        #endregion

        #region 价格管理限制
        /// <summary>
        /// 操作价格管理信息删除
        /// </summary>
        public static bool LIMIT_STYPE_PRICE_MANAGE_INFO_DELETE
        {
            // Deleting price management information is the only key grouped under price management
            // restrictions here.
            get { return GetValue(OperatorLimit.LIMIT_STYPE_PRICE_MANAGE_INFO_DELETE); }
        }
        #endregion

        #region 往来科目
        /// <summary>
        /// 允许操作往来科目新增节点
        /// </summary>
        public static bool LIMIT_ACCOUNT_BASE_TREE_ADDNEW
        {
            // Account subjects use separate add, edit and delete keys for tree nodes. Being able
            // to add a node does not let an operator remove one.
            get { return GetValue(OperatorLimit.LIMIT_ACCOUNT_BASE_TREE_ADDNEW); }
        }
        /// <summary>
        /// 允许操作往来科目编辑节点
        /// </summary>
        public static bool LIMIT_ACCOUNT_BASE_TREE_EDIT
        {
            get { return GetValue(OperatorLimit.LIMIT_ACCOUNT_BASE_TREE_EDIT); }
        }
        /// <summary>
        /// 允许操作往来科目删除节点
        /// </summary>
        public static bool LIMIT_ACCOUNT_BASE_TREE_DELETE
        {
            get { return GetValue(OperatorLimit.LIMIT_ACCOUNT_BASE_TREE_DELETE); }
        }
        /// <summary>
        /// 往来科目是否启用
        /// </summary>
        public static bool LIMIT_ACCOUNT_BASE_SWITCH
        {
            // Although the summary calls this whether account subjects are enabled, it goes
            // through the same per-operator GetValue path as the rights around it.
            get { return GetValue(OperatorLimit.LIMIT_ACCOUNT_BASE_SWITCH); }
        }
        /// <summary>
        /// 允许操作往来科目分配
        /// </summary>
        public static bool LIMIT_ACCOUNT_BASE_ALLOT
        {
            // Allotting and importing account subjects are two further independent keys.
            get { return GetValue(OperatorLimit.LIMIT_ACCOUNT_BASE_ALLOT); }
        }
        /// <summary>
        /// 允许操作往来科目导入
        /// </summary>
        public static bool LIMIT_ACCOUNT_BASE_IMPORT
        {
            get { return GetValue(OperatorLimit.LIMIT_ACCOUNT_BASE_IMPORT); }
        }
        #endregion

        #region 审核流程
        /// <summary>
        /// 审核放在分配内允许操作任意未审核节点
        /// </summary>
        public static bool LIMIT_AUDITING_ALLOT_NODEPARTMENT
        {
            // Both auditing flags widen what an operator may act on when auditing sits inside
            // allotment. One covers any unaudited node and the other covers nodes with no audit
            // post. They are read independently, so a caller may need to check both.
            get { return GetValue(OperatorLimit.LIMIT_AUDITING_ALLOT_NODEPARTMENT); }
        }
        /// <summary>
        /// 审核放在分配内允许操作未有审核岗位节点
        /// </summary>
        public static bool LIMIT_AUDITING_ALLOT_NOHANDLER
        {
            get { return GetValue(OperatorLimit.LIMIT_AUDITING_ALLOT_NOHANDLER);}
        }
        #endregion
        #region 租借
        /// <summary>
        /// 租借明细优惠和折扣
        /// </summary>
        public static bool LIMIT_LENDBORROW_DETAILS
        {
            // Rental details use a main key for discounts and offers, plus separate export and
            // print keys. Export and print do not depend on the main key in this code.
            get { return GetValue(OperatorLimit.LIMIT_LENDBORROW_DETAILS); }
        }
        /// <summary>
        /// 租借明细导出
        /// </summary>
        public static bool LIMIT_LENDBORROW_DETAILS_EXPORT
        {
            get { return GetValue(OperatorLimit.LIMIT_LENDBORROW_DETAILS_EXPORT); }
        }
        /// <summary>
        /// 租借明细打印
        /// </summary>
        public static bool LIMIT_LENDBORROW_DETAILS_PRINT
        {
            get { return GetValue(OperatorLimit.LIMIT_LENDBORROW_DETAILS_PRINT); }
        }
        #endregion
        #region 采购调拨
        /// <summary>
        /// 允许操作采购调拨的入库差异单
        /// </summary>
        public static bool LIMIT_STYPE_ALLOTIN_VCHTYPE_ALLOWEDIT
        {
            // Handling the receipt difference bill for purchase transfers is gated by this single
            // key.
            get { return GetValue(OperatorLimit.LIMIT_STYPE_ALLOTIN_VCHTYPE_ALLOWEDIT); }
        }
        #endregion
        #region 订单有效期操作
        /// <summary>
        /// 过期订单是否允许进行生单操作
        /// </summary>
        public static bool LIMIT_NOTCOMPLETE_ORDER_ADDSALEBILL
        {
            // Generating sale bills from expired orders is read here. The check on whether an
            // order has expired happens in the caller, not in this getter.
            get { return GetValue(OperatorLimit.LIMIT_NOTCOMPLETE_ORDER_ADDSALEBILL); }
        }
        #region  优惠点查询
        /// <summary>
        /// 优惠点查询-进销存-查询
        /// </summary>
        public static bool LIMIT_ADVANTAGE_DETAILT_SEARCH
        {
            // Discount point queries have two sources, inventory and basic records, each with
            // query, print and export. That gives six independent keys, and a true flag for one
            // source says nothing about the other.
            get { return GetValue(OperatorLimit.LIMIT_ADVANTAGE_DETAILT_SEARCH); }
        }
        /// <summary>
        ///优惠点查询-进销存-打印 
        /// </summary>
        public static bool LIMIT_ADVANTAGE_DETAILT_SEARCH_PRINT
        {
            get { return GetValue(OperatorLimit.LIMIT_ADVANTAGE_DETAILT_SEARCH_PRINT); }
        }
        /// <summary>
        /// 优惠点查询-进销存-导出
        /// </summary>
        public static bool LIMIT_ADVANTAGE_DETAILT_SEARCH_EXPORT
        {
            get { return GetValue(OperatorLimit.LIMIT_ADVANTAGE_DETAILT_SEARCH_EXPORT); }
        }
        /// <summary>
        /// 优惠点查询-基础档案-查询
        /// </summary>
        public static bool LIMIT_ADVANTAGE_GET_DETAILT_SEARCH
        {
            get { return GetValue(OperatorLimit.LIMIT_ADVANTAGE_GET_DETAILT_SEARCH); }
        }
        /// <summary>
        ///优惠点查询-基础档案-打印 
        /// </summary>
        public static bool LIMIT_ADVANTAGE_GET_DETAILT_SEARCH_PRINT
        {
            get { return GetValue(OperatorLimit.LIMIT_ADVANTAGE_GET_DETAILT_SEARCH_PRINT); }
        }
        /// <summary>
        /// 优惠点查询-基础档案-导出
        /// </summary>
        public static bool LIMIT_ADVANTAGE_GET_DETAILT_SEARCH_EXPORT
        {
            get { return GetValue(OperatorLimit.LIMIT_ADVANTAGE_GET_DETAILT_SEARCH_EXPORT); }
        }

        #endregion


        #endregion

        #region 售后订单中可跳转销售开单中

        public static bool LIMIT_BILLTOVOUCH_BATCHBYONE
        {
            // Reads LIMIT_BILLTOVOUCH_BATCHBYONE. Its region groups it with jumping from
            // after-sales orders to sales billing, but the getter performs no navigation; it only
            // reports the flag.
            get { return GetValue(OperatorLimit.LIMIT_BILLTOVOUCH_BATCHBYONE); }
        }

        #endregion
        #region 600mm或1200mm花砖输入进行换算处理
        /// <summary>
        /// 销售台账界面录入按价格处理
        /// </summary>
        public static bool LIMIT_SALEOTHER_RETAILSALEENTRYTOTAL
        {
            // The getter performs no tile size conversion. It only reports whether entry on the
            // sales ledger screen is handled by price, and callers apply any conversion.
            get  {   return GetValue(OperatorLimit.LIMIT_SALEOTHER_RETAILSALEENTRYTOTAL)    ;  }
        }
        #endregion
        #region 售后订单地區切換
        public static bool LIMIT_A8_SF_BASE
        {
            // The LIMIT_A8_SF group holds six keys: base, add, edit, deleted, print and export.
            // Each getter reads its own key, so access to the base screen does not grant any of
            // the five actions.
            get  {   return GetValue(OperatorLimit.LIMIT_A8_SF_BASE)    ;  }
        }
        public static bool LIMIT_A8_SF_ADD
        {
            get { return GetValue(OperatorLimit.LIMIT_A8_SF_ADD); }
        }
        public static bool LIMIT_A8_SF_EDIT
        {
            get  {   return GetValue(OperatorLimit.LIMIT_A8_SF_EDIT)    ;  }
        }
        public static bool LIMIT_A8_SF_DELETED
        {
            get  {   return GetValue(OperatorLimit.LIMIT_A8_SF_DELETED)    ;  }
        }
        public static bool LIMIT_A8_SF_PRINT
        {
            get  {   return GetValue(OperatorLimit.LIMIT_A8_SF_PRINT)    ;  }
        }
        public static bool LIMIT_A8_SF_EXPORT
        {
            get  {   return GetValue(OperatorLimit.LIMIT_A8_SF_EXPORT)    ;  }
        }
        /// <summary>
        /// 允许操作同步销售账套基础数据
        /// </summary>
        public static bool LIMIT_SYNCCOUFIGBASE
        {
            // Syncing base data of the sales account set is a single key, independent of the eshop
            // base info sync further down.
            get  {   return GetValue(OperatorLimit.LIMIT_SYNCCOUFIGBASE)    ;  }
        }
        #endregion
        #region 售后订单修改对话
        /// <summary>
        /// 允许操作修改订单对话内容
        /// </summary>
        public static bool LIMIT_SALEOT_MODIFYCONTEXT
        {
            // Modifying conversation content on after-sales orders is checked through this key
            // alone.
            get { return GetValue(OperatorLimit.LIMIT_SALEOT_MODIFYCONTEXT); }
        }
        #endregion
        #region 库存积压与调配
        public static bool LIMIT_COMMON_STOCK_SET
        {
            // Stock backlog and allocation use two groups, SET and INS. Each group has a main key
            // plus print and export. Print and export are not tied to their main key by this code.
            get { return GetValue(OperatorLimit.LIMIT_COMMON_STOCK_SET); }
        }
        public static bool LIMIT_COMMON_STOCK_SET_PRINT
        {
            get { return GetValue(OperatorLimit.LIMIT_COMMON_STOCK_SET_PRINT); }
        }
        public static bool LIMIT_COMMON_STOCK_SET_EXPORT
        {
            get { return GetValue(OperatorLimit.LIMIT_COMMON_STOCK_SET_EXPORT); }
        }
        public static bool LIMIT_COMMON_STOCK_INS
        {
            get { return GetValue(OperatorLimit.LIMIT_COMMON_STOCK_INS); }
        }
        public static bool LIMIT_COMMON_STOCK_INS_PRINT
        {
            get { return GetValue(OperatorLimit.LIMIT_COMMON_STOCK_INS_PRINT); }
        }
        public static bool LIMIT_COMMON_STOCK_INS_EXPORT
        {
            get { return GetValue(OperatorLimit.LIMIT_COMMON_STOCK_INS_EXPORT); }
        }
        #endregion
        #region 进销存客户留言
        /// <summary>
        /// 销存客户留言操作权限
        /// </summary>
        public static bool LIMIT_OMBILL_QUERY
        {
            // The customer message query has its own print and export keys below. Each is read
            // separately.
            get { return GetValue(OperatorLimit.LIMIT_OMBILL_QUERY); }
        }
        public static bool LIMIT_OM_QuestionReply
        {
            get { return GetValue(OperatorLimit.LIMIT_OM_QuestionReply); }
        }
        public static bool LIMIT_OMBILL_QUERY_PRINT
        {
            get { return GetValue(OperatorLimit.LIMIT_OMBILL_QUERY_PRINT); }
        }
        public static bool LIMIT_OMBILL_QUERY_EXPORT
        {
            get { return GetValue(OperatorLimit.LIMIT_OMBILL_QUERY_EXPORT); }
        }
        /// <summary>
        /// 销存客户留言操作权限
        /// </summary>
        public static bool LIMIT_OMBACKBILL_QUERY
        {
            // The return-side message query mirrors the one above with its own query, print and
            // export keys. Rights on one do not carry over to the other.
            get { return GetValue(OperatorLimit.LIMIT_OMBACKBILL_QUERY); }
        }
        public static bool LIMIT_OMBACKBILL_QUERY_PRINT
        {
            get { return GetValue(OperatorLimit.LIMIT_OMBACKBILL_QUERY_PRINT); }
        }
        public static bool LIMIT_OMBACKBILL_QUERY_EXPORT
        {
            get { return GetValue(OperatorLimit.LIMIT_OMBACKBILL_QUERY_EXPORT); }
        }
        #endregion
        #region eshop
        /// <summary>
        /// 客户端注册
        /// </summary>
        public static bool LIMIT_ESHOP_REGISTER
        {
            // The eshop integration is gated by eight separate keys: register, initialise,
            // download bills, update stock, sync base info, recharge, login and about. A menu that
            // shows all eight makes eight GetValue calls, one per property access.
            get { return GetValue(OperatorLimit.LIMIT_ESHOP_REGISTER); }
        }
        /// <summary>
        /// ESHOP初始化
        /// </summary>
        public static bool LIMIT_ESHOP_INIT
        {
            get { return GetValue(OperatorLimit.LIMIT_ESHOP_INIT); }
        }
        /// <summary>
        /// ESHOP下载单据
        /// </summary>
        public static bool LIMIT_ESHOP_DOWNBILL
        {
            get { return GetValue(OperatorLimit.LIMIT_ESHOP_DOWNBILL); }
        }
        /// <summary>
        /// ESHOP更新库存
        /// </summary>
        public static bool LIMIT_ESHOP_UPDATESTOCK
        {
            get { return GetValue(OperatorLimit.LIMIT_ESHOP_UPDATESTOCK); }
        }
        /// <summary>
        /// ESHOP基础数据同步
        /// </summary>
        public static bool LIMIT_ESHOP_SYNCBASEINFO
        {
            get { return GetValue(OperatorLimit.LIMIT_ESHOP_SYNCBASEINFO); }
        }
        /// <summary>
        /// ESHOP充值
        /// </summary>
        public static bool LIMIT_ESHOP_RECHARGE
        {
            get { return GetValue(OperatorLimit.LIMIT_ESHOP_RECHARGE); }
        }
        /// <summary>
        /// ESHOP登陆
        /// </summary>
        public static bool LIMIT_ESHOP_LOGIN
        {
            get { return GetValue(OperatorLimit.LIMIT_ESHOP_LOGIN); }
        }
        /// <summary>
        /// ESHOP关于
        /// </summary>
        public static bool LIMIT_ESHOP_ABOUT
        {
            get { return GetValue(OperatorLimit.LIMIT_ESHOP_ABOUT); }
        }
        #endregion
        #region 账套修复
        /// <summary>
        /// 操作修复账套删除全部存货单据
        /// </summary>
        public static bool LIMIT_AC_SYSTEM_REPAIR
        {
            // The four account set repair keys each cover a different deletion scope: all stock
            // bills, the current period's warehouse stock bills, the current period's bills, and
            // the current period's stock warehouse bills. A wider scope does not imply a narrower
            // one here, so a repair screen must test the key matching the exact operation it runs.
            get { return GetValue(OperatorLimit.LIMIT_AC_SYSTEM_REPAIR); }
        }
        /// <summary>
        /// 操作修复账套删除当前账期仓库存货库存单据
        /// </summary>
        public static bool LIMIT_AC_SYSTEM_REPAIR_CUR_STYPE
        {
            get { return GetValue(OperatorLimit.LIMIT_AC_SYSTEM_REPAIR_CUR_STYPE); }
        }
        /// <summary>
        /// 操作修复账套删除当前账期单据
        /// </summary>
        public static bool LIMIT_AC_SYSTEM_REPAIR_CUR_FPERIOD
        {
            get { return GetValue(OperatorLimit.LIMIT_AC_SYSTEM_REPAIR_CUR_FPERIOD); }
        }
        /// <summary>
        /// 操作修复账套删除当前账期存货仓库单据
        /// </summary>
        public static bool LIMIT_AC_SYSTEM_REPAIR_CUR_STYPE_FPERIOD
        {
            get { return GetValue(OperatorLimit.LIMIT_AC_SYSTEM_REPAIR_CUR_STYPE_FPERIOD); }
        }
        #endregion
        #region 拓展经销商
        /// <summary>
        /// 拓展经销商操作权限
        /// </summary>
        public static bool LIMIT_COMMON_EXPANDCOM_CARRIAGE
        {
            // Dealer expansion has a general operate key plus add, edit, delete, print and export.
            // The general key does not gate the others in this code.
            get { return GetValue(OperatorLimit.LIMIT_COMMON_EXPANDCOM_CARRIAGE); }
        }
        /// <summary>
        /// 拓展经销商新增权限
        /// </summary>
        public static bool LIMIT_COMMON_EXPANDCOM_CARRIAGE_ADDNEW
        {
            get { return GetValue(OperatorLimit.LIMIT_COMMON_EXPANDCOM_CARRIAGE_ADDNEW); }
        }
        /// <summary>
        /// 拓展经销商修改权限
        /// </summary>
        public static bool LIMIT_COMMON_EXPANDCOM_CARRIAGE_EDIT
        {
            get { return GetValue(OperatorLimit.LIMIT_COMMON_EXPANDCOM_CARRIAGE_EDIT); }
        }
        /// <summary>
        /// 拓展经销商删除权限
        /// </summary>
        public static bool LIMIT_COMMON_EXPANDCOM_CARRIAGE_DELETE
        {
            get { return GetValue(OperatorLimit.LIMIT_COMMON_EXPANDCOM_CARRIAGE_DELETE); }
        }
        /// <summary>
        /// 拓展经销商打印权限
        /// </summary>
        public static bool LIMIT_COMMON_EXPANDCOM_CARRIAGE_PRINT
        {
            get { return GetValue(OperatorLimit.LIMIT_COMMON_EXPANDCOM_CARRIAGE_PRINT); }
        }
        /// <summary>
        /// 拓展经销商导出权限
        /// </summary>
        public static bool LIMIT_COMMON_EXPANDCOM_CARRIAGE_EXPORT
        {
            get { return GetValue(OperatorLimit.LIMIT_COMMON_EXPANDCOM_CARRIAGE_EXPORT); }
        }
        #endregion
        #region 价格低于成本
        /// <summary>
        /// 操作员允许价格低于成本
        /// </summary>
        public static bool LIMIT_SALE_PRICEBELOWCOST
        {
            // Pricing below cost on sales is a single key. Comparing the price against cost
            // happens in the caller, and this getter only reports whether the operator may
            // proceed.
            get { return GetValue(OperatorLimit.LIMIT_SALE_PRICEBELOWCOST); }
        }
        #endregion


        #endregion
    }
}
