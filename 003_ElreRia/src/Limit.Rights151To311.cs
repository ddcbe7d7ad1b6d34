/*
 * Exposes each operator right or system option as a read-only static bool property of Limit, so
 * callers can test a right with a plain property read such as Limit.LIMIT_SALE_VCHPASS. Every
 * getter passes the OperatorLimit member of the same name to GetValue and returns that answer
 * unchanged, with no caching, combining or defaulting in this code. The getters share no state and
 * call nothing but GetValue, so they can be read in any order and as often as needed, and each
 * read asks GetValue again. Related flags, such as a feature switch and the rights under it, are
 * separate keys here, so a caller that needs both must test both. Adding a permission means adding
 * an OperatorLimit member of that name and a getter in this same pattern, since the property
 * refers to it directly.
 */
using ElreRia.Common;

namespace ElreRia
{
    public static partial class Limit
    {
        #region 系统属性
        /// <summary>
        /// 启动单机模式
        /// </summary>
        public static bool LIMIT_OFFLINE
        {
            // The getter keeps no value of its own. Every read calls GetValue with
            // OperatorLimit.LIMIT_OFFLINE, so anything that changes what GetValue reports shows up
            // on the next read.
            get
            {

                return GetValue(OperatorLimit.LIMIT_OFFLINE);
            }
        }
        /// <summary>
        /// 显示销售方面的单据项目
        /// </summary>
        public static bool LIMIT_SALEORDER
        {
            // Reads only the LIMIT_SALEORDER key and does not look at LIMIT_SALE_VCHPASS,
            // LIMIT_SALEORDER_SEARCH or LIMIT_SALEORDER_DEL. Showing sale items and allowing a
            // given sale document are therefore separate checks.
            get
            {

                return GetValue(OperatorLimit.LIMIT_SALEORDER);
            }
        }

        /// <summary>
        ///  显示采购方面的单据项目
        /// </summary>
        public static bool LIMIT_BUYORDER
        {
            // This is the purchasing counterpart of LIMIT_SALEORDER and is just as independent. A
            // true here says nothing about LIMIT_BUY_VCHPASS or LIMIT_BUYORDER_DEL, which read
            // their own keys.
            get
            {

                return GetValue(OperatorLimit.LIMIT_BUYORDER);
            }
        }

        /// <summary>
        /// 允许录入红冲单
        /// </summary>
        public static bool LIMIT_REDWORD
        {
            // A single key with no link to the audit or delete rights below. Whether a
            // red-reversal document may later be audited or deleted is decided by those other
            // getters.
            get
            {

                return GetValue(OperatorLimit.LIMIT_REDWORD);
            }
        }


        /// <summary>
        /// 允许修改单据，原必须草稿状态才能修改
        /// </summary>
        public static bool LIMIT_DRAFTREADONLY
        {
            // Read independently of LIMIT_MODIFYBILL and LIMIT_MODIFYAUDIT_BILL. No getter here
            // derives one edit right from another, so a caller that needs several of these must
            // test each one itself.
            get
            {

                return GetValue(OperatorLimit.LIMIT_DRAFTREADONLY);
            }
        }

        /// <summary>
        /// 允许通过客户端修改单据
        /// </summary>
        public static bool LIMIT_UPDATEOFFLINE
        {
            // A separate key from LIMIT_OFFLINE. As far as this getter goes, it can be true while
            // LIMIT_OFFLINE is false, or the other way round.
            get
            {

                return GetValue(OperatorLimit.LIMIT_UPDATEOFFLINE);
            }
        }

        /// <summary>
        /// 使用借进借出//库存原料的功能
        /// </summary>
        public static bool LIMIT_LENDBORROW
        {
            // This is the umbrella switch for the lend and borrow group. The entry and search
            // getters below read only their own keys and never check this one, so a screen that
            // hides the whole group must test this flag before any specific right.
            get
            {

                return GetValue(OperatorLimit.LIMIT_LENDBORROW);
            }
        }

        /// <summary>
        /// 录入借进单
        /// </summary>
        public static bool LIMIT_BORROW
        {
            // If GetValue reports LIMIT_LENDBORROW false and LIMIT_BORROW true, this getter still
            // returns true. The umbrella is not applied here.
            get
            {

                return GetValue(OperatorLimit.LIMIT_BORROW);
            }
        }

        /// <summary>
        /// 录入借出单
        /// </summary>
        public static bool LIMIT_LEND
        {
            // Paired with LIMIT_LENDBACK, but the two are separate keys. A user allowed to enter
            // lend slips is not thereby allowed to enter the matching return slips.
            get
            {

                return GetValue(OperatorLimit.LIMIT_LEND);
            }
        }

        /// <summary>
        /// 录入还进单
        /// </summary>
        public static bool LIMIT_BORROWBACK
        {
            // Follows the same pattern as the lend pair. It is independent of LIMIT_BORROW, so
            // entering returns of borrowed goods does not require the right to enter the borrow
            // slip.
            get
            {

                return GetValue(OperatorLimit.LIMIT_BORROWBACK);
            }
        }

        /// <summary>
        /// 录入还出单
        /// </summary>
        public static bool LIMIT_LENDBACK
        {
            // Reads only its own key. It is true or false regardless of LIMIT_LEND and
            // LIMIT_LENDBORROW.
            get
            {

                return GetValue(OperatorLimit.LIMIT_LENDBACK);
            }
        }

        /// <summary>
        /// 查询借出明细
        /// </summary>
        public static bool LIMIT_LEND_SEARCH
        {
            // A query right kept apart from the entry right LIMIT_LEND. A user may be given either
            // one without the other.
            get
            {

                return GetValue(OperatorLimit.LIMIT_LEND_SEARCH);
            }
        }

        /// <summary>
        /// 查询借进明细
        /// </summary>
        public static bool LIMIT_BORROW_SEARCH
        {
            // The borrow-side twin of LIMIT_LEND_SEARCH. It does not check LIMIT_BORROW or the
            // umbrella switch.
            get
            {

                return GetValue(OperatorLimit.LIMIT_BORROW_SEARCH);
            }
        }

        /// <summary>
        /// 使用常借常出的往来商品
        /// </summary>
        public static bool LIMIT_LENDSTAR
        {
            // Reads its own key only. Any dependence on LIMIT_LENDBORROW must be enforced by the
            // caller.
            get
            {

                return GetValue(OperatorLimit.LIMIT_LENDSTAR);
            }
        }

        /// <summary>
        /// 查询往来账余额
        /// </summary>
        public static bool LIMIT_LENDBORROW_SEARCH
        {
            get
            {
                // Querying balances and changing them by hand (LIMIT_CANMODIFYWLDZ) are different
                // keys. Granting one here does not grant the other.
                return GetValue(OperatorLimit.LIMIT_LENDBORROW_SEARCH);
            }
        }

        /// <summary>
        /// 允许手工修改往来账的余额
        /// </summary>
        public static bool LIMIT_CANMODIFYWLDZ
        {
            // This getter does not require LIMIT_LENDBORROW_SEARCH. A caller that wants users to
            // be able to see the balance before editing it must check both flags.
            get
            {

                return GetValue(OperatorLimit.LIMIT_CANMODIFYWLDZ);
            }
        }

        /// <summary>
        /// 允许修改已审核单据
        /// </summary>
        public static bool LIMIT_MODIFYBILL
        {
            // Only one of several document-change rights. Un-auditing (LIMIT_MODIFYAUDIT_BILL) and
            // deleting (LIMIT_DELETE_BILL) are separate keys, so allowing edits of audited
            // documents grants neither.
            get
            {

                return GetValue(OperatorLimit.LIMIT_MODIFYBILL);
            }
        }

        /// <summary>
        /// 允许弃审单据
        /// </summary>
        public static bool LIMIT_MODIFYAUDIT_BILL
        {
            // Reads its own key and is not implied by LIMIT_MODIFYBILL. A flow that un-audits and
            // then edits needs both getters to return true.
            get
            {

                return GetValue(OperatorLimit.LIMIT_MODIFYAUDIT_BILL);
            }
        }

        /// <summary>
        ///允许删除未审核单据
        /// </summary>
        public static bool LIMIT_MODIFYNOAUDIT_BILL
        {
            // Kept apart from LIMIT_DELETE_BILL. A caller must pick the key that matches the
            // document's current audit state, because neither getter falls back to the other.
            get
            {

                return GetValue(OperatorLimit.LIMIT_MODIFYNOAUDIT_BILL);
            }
        }

        /// <summary>
        /// 允许删除已审核单据
        /// </summary>
        public static bool LIMIT_DELETE_BILL
        {
            // Not the same key as LIMIT_DELETEBILL, whose name differs only by the underscore.
            // Picking the wrong one still compiles and quietly checks a different right.
            get
            {

                return GetValue(OperatorLimit.LIMIT_DELETE_BILL);
            }
        }

        /// <summary>
        /// 允许自动删除单据
        /// </summary>
        public static bool LIMIT_DELETEBILL
        {
            // See LIMIT_DELETE_BILL above. The two properties pass different OperatorLimit members
            // to GetValue, so their answers can differ.
            get
            {

                return GetValue(OperatorLimit.LIMIT_DELETEBILL);
            }
        }

        /// <summary>
        /// 使用库存上下限功能
        /// </summary>
        public static bool LIMIT_STOCKALARM
        {
            // A feature switch read like the rights around it. The stock upper and lower limits
            // themselves are not reachable through this bool.
            get
            {

                return GetValue(OperatorLimit.LIMIT_STOCKALARM);
            }
        }

        /// <summary>
        /// 使用生产单
        /// </summary>
        public static bool LIMIT_PRODUCEMODEL
        {
            // Separate from LIMIT_PRODUCT_VCHPASS, the right for finished-goods receipt documents.
            // Production use and that document right are checked independently.
            get
            {

                return GetValue(OperatorLimit.LIMIT_PRODUCEMODEL);
            }
        }

        /// <summary>
        /// 使用零售销售
        /// </summary>
        public static bool LIMIT_RETAILSALE_VCHTYPE
        {
            // The feature key for retail sale. The document right LIMIT_RETAILSALE_VCHPASS is
            // another key, so a caller needs both to open and enter a retail sale.
            get
            {

                return GetValue(OperatorLimit.LIMIT_RETAILSALE_VCHTYPE);
            }
        }

        /// <summary>
        /// 使用物品盘点
        /// </summary>
        public static bool LIMIT_STOCKCHECK
        {
            // One of several stocktaking keys. LIMIT_GIVE_MANAGE and the on-site, batch and
            // one-by-one keys are read separately and are not derived from this flag.
            get
            {

                return GetValue(OperatorLimit.LIMIT_STOCKCHECK);
            }
        }

        /// <summary>
        /// 允许查看统计进销存软件
        /// </summary>
        public static bool LIMIT_SALE_STAT_ASSAY
        {
            // The summary wording is close to that of LIMIT_BUY_STAT_ASSAY, but the two pass
            // different OperatorLimit members. Callers must not use them interchangeably.
            get
            {

                return GetValue(OperatorLimit.LIMIT_SALE_STAT_ASSAY);
            }
        }

        /// <summary>
        /// 限制系统日志记录数
        /// </summary>
        public static bool LIMIT_LOGNUM
        {
            // Yields only whether the option is on. No record count is read or returned by this
            // property.
            get
            {

                return GetValue(OperatorLimit.LIMIT_LOGNUM);
            }
        }

        /// <summary>
        /// 同时增减物品成本价
        /// </summary>
        public static bool LIMIT_CHECKCOSTPRICE
        {
            // A single option key. This getter does not touch cost prices; it only reports the
            // flag.
            get
            {

                return GetValue(OperatorLimit.LIMIT_CHECKCOSTPRICE);
            }
        }

        /// <summary>
        /// 使用物品结存
        /// </summary>
        public static bool LIMIT_GOODSSTOCK
        {
            // Read independently of LIMIT_STOCKCHECK and LIMIT_VIRTUALSTOCKSTATUS, even though all
            // three concern stock figures.
            get
            {

                return GetValue(OperatorLimit.LIMIT_GOODSSTOCK);
            }
        }

        /// <summary>
        /// 新进物品自动加入采购范围
        /// </summary>
        public static bool LIMIT_BUYCOUNT
        {
            // A system behaviour option rather than a user right, yet it goes through the same
            // GetValue call as everything else, so both kinds are read the same way.
            get
            {

                return GetValue(OperatorLimit.LIMIT_BUYCOUNT);
            }
        }

        /// <summary>
        /// 使用往来商品价格跟踪查询
        /// </summary>
        public static bool LIMIT_PRICE_TRACK_SEARCH
        {
            // A report right with no link to LIMIT_LENDSTAR or the price-setting keys.
            get
            {

                return GetValue(OperatorLimit.LIMIT_PRICE_TRACK_SEARCH);
            }
        }

        /// <summary>
        /// 使用订单分析查询
        /// </summary>
        public static bool LIMIT_SALEORDER_SEARCH
        {
            // The analysis query for sale orders. It is independent of LIMIT_SALEORDER, so hiding
            // sale items does not by itself hide this query.
            get
            {

                return GetValue(OperatorLimit.LIMIT_SALEORDER_SEARCH);
            }
        }

        /// <summary>
        /// 使用采购订单分析查询
        /// </summary>
        public static bool LIMIT_BUYORDER_SEARCH
        {
            // The purchasing counterpart of LIMIT_SALEORDER_SEARCH, under the same independence
            // from LIMIT_BUYORDER.
            get
            {

                return GetValue(OperatorLimit.LIMIT_BUYORDER_SEARCH);
            }
        }

        /// <summary>
        /// 使用系统进出日志查询
        /// </summary>
        public static bool LIMIT_EVENTLOG
        {
            // Separate from LIMIT_LOGNUM. Viewing the log and limiting its size are different
            // keys.
            get
            {

                return GetValue(OperatorLimit.LIMIT_EVENTLOG);
            }
        }

        /// <summary>
        /// 使用到期核销
        /// </summary>
        public static bool LIMIT_OUTDATE_GATHERING
        {
            // The manual write-off feature. AUTO_OUTDATE_GATHERING below is its own key and is not
            // gated on this one by the getter.
            get
            {

                return GetValue(OperatorLimit.LIMIT_OUTDATE_GATHERING);
            }
        }

        /// <summary>
        /// 自动到期核销
        /// </summary>
        public static bool AUTO_OUTDATE_GATHERING
        {
            // The one key in this group without the LIMIT_ prefix; the property name matches the
            // OperatorLimit member exactly. If GetValue reports it true while
            // LIMIT_OUTDATE_GATHERING is false, it still returns true.
            get
            {

                return GetValue(OperatorLimit.AUTO_OUTDATE_GATHERING);
            }
        }

        /// <summary>
        /// 往来到期提醒天数
        /// </summary>
        public static bool SET_NO_ALERT_DAY
        {
            // Like every member here it yields a bool through GetValue. No number of days is
            // carried by this property.
            get
            {

                return GetValue(OperatorLimit.SET_NO_ALERT_DAY);
            }
        }

        #endregion

        #region 单据显示权限
        /// <summary>
        /// 零售销售单据权限
        /// </summary>
        public static bool LIMIT_RETAILSALE_VCHPASS
        {
            // Starts the document-right group. Each document type has its own key and there is no
            // shared all-documents key, so a new document type needs its own OperatorLimit member
            // and getter.
            get
            {

                return GetValue(OperatorLimit.LIMIT_RETAILSALE_VCHPASS);
            }
        }
        /// <summary>
        /// 销售开单单据权限
        /// </summary>
        public static bool LIMIT_SALE_VCHPASS
        {
            // Independent of LIMIT_SALE_BACK_VCHPASS. Sale and sale-return documents are allowed
            // or denied separately.
            get
            {

                return GetValue(OperatorLimit.LIMIT_SALE_VCHPASS);
            }
        }

        /// <summary>
        /// 销售退货单据权限
        /// </summary>
        public static bool LIMIT_SALE_BACK_VCHPASS
        {
            // Reads only the return key. A user may enter sale returns without the sale right, as
            // far as this getter is concerned.
            get
            {

                return GetValue(OperatorLimit.LIMIT_SALE_BACK_VCHPASS);
            }
        }

        /// <summary>
        /// 客户结算单单据权限
        /// </summary>
        public static bool LIMIT_GATHERING_VCHPASS
        {
            // The settlement document key. Customer fee and rebate entry
            // (LIMIT_GATHERING_ADD_VCHPASS and LIMIT_GATHERING_REDUCE_VCHPASS) are separate keys
            // that this one does not cover.
            get
            {

                return GetValue(OperatorLimit.LIMIT_GATHERING_VCHPASS);
            }
        }

        /// <summary>
        /// 采购开单
        /// </summary>
        public static bool LIMIT_BUY_VCHPASS
        {
            // The purchasing document key, independent of LIMIT_BUYORDER and
            // LIMIT_BUY_BACK_VCHPASS.
            get
            {

                return GetValue(OperatorLimit.LIMIT_BUY_VCHPASS);
            }
        }

        /// <summary>
        /// 采购退货单据权限
        /// </summary>
        public static bool LIMIT_BUY_BACK_VCHPASS
        {
            // Reads only the purchase-return key.
            get
            {

                return GetValue(OperatorLimit.LIMIT_BUY_BACK_VCHPASS);
            }
        }

        /// <summary>
        /// 供应商结算单据权限
        /// </summary>
        public static bool LIMIT_PAY_VCHPASS
        {
            // Supplier settlement. The payable and paid entry rights LIMIT_PAY_ADD_VCHPASS and
            // LIMIT_PAY_REDUCE_VCHPASS are checked on their own.
            get
            {

                return GetValue(OperatorLimit.LIMIT_PAY_VCHPASS);
            }
        }

        /// <summary>
        /// 货品调拨单据权限
        /// </summary>
        public static bool LIMIT_ALLOT_VCHPASS
        {
            // The transfer document right. Transfer statistics (LIMIT_ALLOT_STAT) and the transfer
            // query (LIMIT_ALLOT_QUERY) are different keys.
            get
            {

                return GetValue(OperatorLimit.LIMIT_ALLOT_VCHPASS);
            }
        }

        /// <summary>
        /// 货品调价单据权限
        /// </summary>
        public static bool LIMIT_PRICE_ALLOT_VCHPASS
        {
            // Distinct from LIMIT_CHANGE_PRICE_VCHPASS, which covers price-change requests. The
            // two are easily confused, but they pass different members.
            get
            {

                return GetValue(OperatorLimit.LIMIT_PRICE_ALLOT_VCHPASS);
            }
        }

        /// <summary>
        /// 货品报损单据权限
        /// </summary>
        public static bool LIMIT_LOSE_VCHPASS
        {
            // Reads its own key only.
            get
            {

                return GetValue(OperatorLimit.LIMIT_LOSE_VCHPASS);
            }
        }

        /// <summary>
        /// 退货入库单据权限
        /// </summary>
        public static bool LIMIT_GET_VCHPASS
        {
            // Separate from LIMIT_GIVE_VCHPASS, so inbound returns and outbound sale issues are
            // allowed independently.
            get
            {

                return GetValue(OperatorLimit.LIMIT_GET_VCHPASS);
            }
        }

        /// <summary>
        /// 销售出库单据权限
        /// </summary>
        public static bool LIMIT_GIVE_VCHPASS
        {
            // The base outbound key. The on-site, batch and one-by-one variants
            // (LIMIT_GIVE_P/B/E_VCHTYPE) do not consult it.
            get
            {

                return GetValue(OperatorLimit.LIMIT_GIVE_VCHPASS);
            }
        }

        /// <summary>
        /// 领料出库单据权限
        /// </summary>
        public static bool LIMIT_GIVEME_VCHPASS
        {
            // The base requisition-issue key. LIMIT_GIVEME_P_VCHTYPE and LIMIT_GIVEME_B_VCHTYPE
            // read their own keys instead of this one.
            get
            {

                return GetValue(OperatorLimit.LIMIT_GIVEME_VCHPASS);
            }
        }

        /// <summary>
        /// 价格变更申请单据权限
        /// </summary>
        public static bool LIMIT_CHANGE_PRICE_VCHPASS
        {
            // A request right kept apart from LIMIT_PRICE_MANAGE and LIMIT_GOODS_BASE_RECPRICE,
            // which control price setting itself.
            get
            {

                return GetValue(OperatorLimit.LIMIT_CHANGE_PRICE_VCHPASS);
            }
        }

        /// <summary>
        /// 成品入库单据权限
        /// </summary>
        public static bool LIMIT_PRODUCT_VCHPASS
        {
            // Not derived from LIMIT_PRODUCEMODEL; both must be tested when production and its
            // receipts go together.
            get
            {

                return GetValue(OperatorLimit.LIMIT_PRODUCT_VCHPASS);
            }
        }

        /// <summary>
        /// 录入客户费用单据权限
        /// </summary>
        public static bool LIMIT_GATHERING_ADD_VCHPASS
        {
            // One of a pair with LIMIT_GATHERING_REDUCE_VCHPASS. Each reads its own key.
            get
            {

                return GetValue(OperatorLimit.LIMIT_GATHERING_ADD_VCHPASS);
            }
        }

        /// <summary>
        /// 录入客户返款单据权限
        /// </summary>
        public static bool LIMIT_GATHERING_REDUCE_VCHPASS
        {
            // See the fee key above; a rebate can be allowed without the fee.
            get
            {

                return GetValue(OperatorLimit.LIMIT_GATHERING_REDUCE_VCHPASS);
            }
        }

        /// <summary>
        /// 录入供应商应付款项单据权限
        /// </summary>
        public static bool LIMIT_PAY_ADD_VCHPASS
        {
            // Paired with LIMIT_PAY_REDUCE_VCHPASS, and independent of LIMIT_PAY_VCHPASS.
            get
            {

                return GetValue(OperatorLimit.LIMIT_PAY_ADD_VCHPASS);
            }
        }

        /// <summary>
        /// 录入供应商已付款项单据权限
        /// </summary>
        public static bool LIMIT_PAY_REDUCE_VCHPASS
        {
            // Reads only the paid-amount key.
            get
            {

                return GetValue(OperatorLimit.LIMIT_PAY_REDUCE_VCHPASS);
            }
        }

        /// <summary>
        /// 录入费用收付单据权限
        /// </summary>
        public static bool LIMIT_EXPENSE_VCHPASS
        {
            // The document right for expense receipts and payments. Editing expense types
            // (LIMIT_EXPENSE_BASE_EDIT) is a separate key.
            get
            {

                return GetValue(OperatorLimit.LIMIT_EXPENSE_VCHPASS);
            }
        }

        /// <summary>
        /// 其他收入单据权限
        /// </summary>
        public static bool LIMIT_OTHER_INCOME_VCHPASS
        {
            // Independent of LIMIT_INCOME_BASE_EDIT, which governs the income type list rather
            // than the documents.
            get
            {

                return GetValue(OperatorLimit.LIMIT_OTHER_INCOME_VCHPASS);
            }
        }

        /// <summary>
        /// 账户转帐单据权限
        /// </summary>
        public static bool LIMIT_MONEY_CHANGE_VCHPASS
        {
            // Reads its own key only.
            get
            {

                return GetValue(OperatorLimit.LIMIT_MONEY_CHANGE_VCHPASS);
            }
        }
        /// <summary>
        /// 使用费用分摊查询
        /// </summary>
        public static bool LIMIT_EXPENSE_ALLOCATE_SEARCH
        {
            // A query right. Entering opening allocations (LIMIT_INI_EXPENSE_ALLOCATE) is checked
            // separately.
            get
            {

                return GetValue(OperatorLimit.LIMIT_EXPENSE_ALLOCATE_SEARCH);
            }
        }

        /// <summary>
        /// 录入固定费用
        /// </summary>
        public static bool LIMIT_INI_FIXED
        {
            // Entry of fixed expenses. Editing the fixed expense master list is
            // LIMIT_FIXED_BASE_EDIT, a different key.
            get
            {

                return GetValue(OperatorLimit.LIMIT_INI_FIXED);
            }
        }

        /// <summary>
        /// 录入期初费用分摊
        /// </summary>
        public static bool LIMIT_INI_EXPENSE_ALLOCATE
        {
            // Not implied by LIMIT_INI_MANAGE. The opening-setup switch and this entry right are
            // read separately.
            get
            {

                return GetValue(OperatorLimit.LIMIT_INI_EXPENSE_ALLOCATE);
            }
        }

        /// <summary>
        /// 使用销售毛利核算
        /// </summary>
        public static bool LIMIT_BILLASSESS
        {
            // Sales profit accounting. The purchase-side key LIMIT_BUY_BILLASSESS is its own
            // member.
            get
            {

                return GetValue(OperatorLimit.LIMIT_BILLASSESS);
            }
        }

        /// <summary>
        /// 删除销售单
        /// </summary>
        public static bool LIMIT_SALEORDER_DEL
        {
            // Deleting sale orders is not covered by LIMIT_DELETE_BILL or LIMIT_DELETEBILL. Each
            // getter checks its own member.
            get
            {

                return GetValue(OperatorLimit.LIMIT_SALEORDER_DEL);
            }
        }

        /// <summary>
        /// 删除采购单
        /// </summary>
        public static bool LIMIT_BUYORDER_DEL
        {
            // The purchasing counterpart of LIMIT_SALEORDER_DEL, under the same independence.
            get
            {

                return GetValue(OperatorLimit.LIMIT_BUYORDER_DEL);
            }
        }

        /// <summary>
        /// 使用库存动态数字
        /// </summary>
        public static bool LIMIT_VIRTUALSTOCKSTATUS
        {
            // Reads its own key only.
            get
            {

                return GetValue(OperatorLimit.LIMIT_VIRTUALSTOCKSTATUS);
            }
        }

        /// <summary>
        /// 单据复制的权限
        /// </summary>
        public static bool LIMIT_VCHMNG_COPYDRAFT
        {
            // Copying documents is separate from LIMIT_VCHMNG_DELETEDRAFT, so a user may copy
            // drafts without being able to delete them.
            get
            {

                return GetValue(OperatorLimit.LIMIT_VCHMNG_COPYDRAFT);
            }
        }


        /// <summary>
        /// 单据删除的权限
        /// </summary>
        public static bool LIMIT_VCHMNG_DELETEDRAFT
        {
            // Another delete-type key alongside LIMIT_DELETE_BILL, LIMIT_DELETEBILL and the
            // order-delete keys. None of them falls back to this one.
            get
            {

                return GetValue(OperatorLimit.LIMIT_VCHMNG_DELETEDRAFT);
            }
        }

        #endregion

        #region 往来报表权限
        /// <summary>
        /// 往来对象历史查询
        /// </summary>
        public static bool LIMIT_OBJECT_HISTORY_SEARCH
        {
            // The only right in its region. Regions are editor folding only and have no effect on
            // how the property behaves.
            get
            {

                return GetValue(OperatorLimit.LIMIT_OBJECT_HISTORY_SEARCH);
            }
        }
        #endregion
        #region 单据序列号
        /// <summary>
        /// 使用单据序列号
        /// </summary>
        public static bool LIMIT_SERIAL
        {
            // The serial-number feature switch. The search and processing getters below do not
            // check it.
            get
            {

                return GetValue(OperatorLimit.LIMIT_SERIAL);
            }
        }

        /// <summary>
        /// 订购序列号使用查询
        /// </summary>
        public static bool LIMIT_SERIAL_SEARCH
        {
            // Returns true whenever its own key is true, even if LIMIT_SERIAL is false.
            get
            {

                return GetValue(OperatorLimit.LIMIT_SERIAL_SEARCH);
            }
        }

        /// <summary>
        /// 订购序列号处理
        /// </summary>
        public static bool LIMIT_SERIAL_DEAL
        {
            // Reads its own key only.
            get
            {

                return GetValue(OperatorLimit.LIMIT_SERIAL_DEAL);
            }
        }
        #endregion

        #region 代销
        /// <summary>
        /// 代销委托进仓单
        /// </summary>
        public static bool LIMIT_COMMISSION_STOCK_WT_START
        {
            // Its summary matches that of LIMIT_COMMISSION_BUY_SEND_VCHPASS, but the two pass
            // different OperatorLimit members and can answer differently.
            get
            {

                return GetValue(OperatorLimit.LIMIT_COMMISSION_STOCK_WT_START);
            }
        }

        /// <summary>
        /// 代销代销进仓单
        /// </summary>
        public static bool LIMIT_COMMISSION_STOCK_ST_START
        {
            // Reads its own key only. It is independent of LIMIT_COMMISSION_SALE_SEND_VCHPASS.
            get
            {

                return GetValue(OperatorLimit.LIMIT_COMMISSION_STOCK_ST_START);
            }
        }

        /// <summary>
        /// 现场盘点
        /// </summary>
        public static bool LIMIT_GIVE_P_VCHTYPE
        {
            // Placed in the consignment region although its summary concerns stocktaking. Because
            // regions do not affect compiled behaviour, its placement changes nothing.
            get
            {

                return GetValue(OperatorLimit.LIMIT_GIVE_P_VCHTYPE);
            }
        }
        /// <summary>
        /// 批量盘点
        /// </summary>
        public static bool LIMIT_GIVE_B_VCHTYPE
        {
            // Batch stocktaking. It is not gated by LIMIT_STOCKCHECK or LIMIT_GIVE_MANAGE in this
            // getter.
            get
            {
                return GetValue(OperatorLimit.LIMIT_GIVE_B_VCHTYPE);
            }
        }
        /// <summary>
        /// 逐个盘点
        /// </summary>
        public static bool LIMIT_GIVE_E_VCHTYPE
        {
            // One-by-one stocktaking, one of three sibling keys (P, B and E), each read on its
            // own.
            get
            {
                return GetValue(OperatorLimit.LIMIT_GIVE_E_VCHTYPE);
            }
        }
        /// <summary>
        /// 现场出库
        /// </summary>
        public static bool LIMIT_GIVEME_P_VCHTYPE
        {
            // On-site issue. It is independent of LIMIT_GIVEME_VCHPASS.
            get
            {
                return GetValue(OperatorLimit.LIMIT_GIVEME_P_VCHTYPE);
            }
        }
        /// <summary>
        /// 扫描出库
        /// </summary>
        public static bool LIMIT_GIVEME_B_VCHTYPE
        {
            // Scan-based issue, the B sibling of LIMIT_GIVEME_P_VCHTYPE.
            get
            {
                return GetValue(OperatorLimit.LIMIT_GIVEME_B_VCHTYPE);
            }
        }
        /// <summary>
        /// 代销委托结算统计
        /// </summary>
        public static bool LIMIT_COMMISSION_WB_STAT
        {
            // The first of six consignment statistics keys (WB, WK, WJ, SB, SK, SJ). Each report
            // has its own key, so granting one grants none of the others.
            get
            {
                return GetValue(OperatorLimit.LIMIT_COMMISSION_WB_STAT);
            }
        }
        /// <summary>
        /// 代销供应商统计
        /// </summary>
        public static bool LIMIT_COMMISSION_WK_STAT
        {
            // Reads its own key only.
            get
            {
                return GetValue(OperatorLimit.LIMIT_COMMISSION_WK_STAT);
            }
        }
        /// <summary>
        /// 代销进仓统计
        /// </summary>
        public static bool LIMIT_COMMISSION_WJ_STAT
        {
            // Reads its own key only.
            get
            {
                return GetValue(OperatorLimit.LIMIT_COMMISSION_WJ_STAT);
            }
        }
        /// <summary>
        /// 代销结算统计
        /// </summary>
        public static bool LIMIT_COMMISSION_SB_STAT
        {
            // Reads its own key only.
            get
            {
                return GetValue(OperatorLimit.LIMIT_COMMISSION_SB_STAT);
            }
        }
        /// <summary>
        /// 代销委托商统计
        /// </summary>
        public static bool LIMIT_COMMISSION_SK_STAT
        {
            // Reads its own key only.
            get
            {
                return GetValue(OperatorLimit.LIMIT_COMMISSION_SK_STAT);
            }
        }
        /// <summary>
        /// 代销代销商统计
        /// </summary>
        public static bool LIMIT_COMMISSION_SJ_STAT
        {
            get
            {
                // The last of the six statistics keys; the pattern is the same as the others.
                return GetValue(OperatorLimit.LIMIT_COMMISSION_SJ_STAT);
            }
        }
        #endregion

        #region 积分管理
        /// <summary>
        /// 使用积分管理
        /// </summary>
        public static bool LIMIT_ADVANTAGE_SET
        {
            // The points feature switch. The search, entry, document and redemption getters never
            // consult it.
            get
            {

                return GetValue(OperatorLimit.LIMIT_ADVANTAGE_SET);
            }
        }

        /// <summary>
        /// 使用积分查询统计
        /// </summary>
        public static bool LIMIT_ADVANTAGE_SEARCH
        {
            // Points query. It returns true whenever its own key is true, whatever
            // LIMIT_ADVANTAGE_SET reports.
            get
            {

                return GetValue(OperatorLimit.LIMIT_ADVANTAGE_SEARCH);
            }
        }

        /// <summary>
        /// 积分录入权限
        /// </summary>
        public static bool LIMIT_ADVANTAGE_VCH
        {
            // Points entry, kept separate from the member document right LIMIT_ADVANTAGE_VCHPASS
            // below.
            get
            {

                return GetValue(OperatorLimit.LIMIT_ADVANTAGE_VCH);
            }
        }

        /// <summary>
        /// 积分会员单据权限
        /// </summary>
        public static bool LIMIT_ADVANTAGE_VCHPASS
        {
            // Reads its own key only.
            get
            {

                return GetValue(OperatorLimit.LIMIT_ADVANTAGE_VCHPASS);
            }
        }

        #endregion

        #region 保价管理
        /// <summary>
        /// 使用保价方式通知调价提示
        /// </summary>
        public static bool LIMIT_PRICEPROTECT_NOTICE
        {
            // Separate from LIMIT_PRICE_MANAGE_INFO, even though both summaries mention a
            // price-change prompt.
            get
            {

                return GetValue(OperatorLimit.LIMIT_PRICEPROTECT_NOTICE);
            }
        }
        /// <summary>
        /// 货品保价录入
        /// </summary>
        public static bool LIMIT_PRICEPROTECT_VCH
        {
            // Entry of price-protection documents. Auditing them is LIMIT_PRICEPROTECT_VCHPASS, a
            // different key.
            get
            {

                return GetValue(OperatorLimit.LIMIT_PRICEPROTECT_VCH);
            }
        }

        /// <summary>
        /// 保价调价提示
        /// </summary>
        public static bool LIMIT_PRICE_MANAGE_INFO
        {
            // Reads its own key only.
            get
            {

                return GetValue(OperatorLimit.LIMIT_PRICE_MANAGE_INFO);
            }
        }

        /// <summary>
        /// 保价管理查询
        /// </summary>
        public static bool LIMIT_PRICEPROTECT_SEARCH
        {
            // A query right that is independent of entry and audit.
            get
            {

                return GetValue(OperatorLimit.LIMIT_PRICEPROTECT_SEARCH);
            }
        }

        /// <summary>
        /// 保价单审核
        /// </summary>
        public static bool LIMIT_PRICEPROTECT_VCHPASS
        {
            // The audit key for protection documents. It does not require LIMIT_PRICEPROTECT_VCH.
            get
            {
                return GetValue(OperatorLimit.LIMIT_PRICEPROTECT_VCHPASS);
            }
        }
        #endregion

        #region 往来商品排序权限

        /// <summary>
        /// 设置商品排序权限
        /// </summary>
        public static bool LIMIT_PRODUCT_SALE_SORT
        {
            // Starts the four sort rights: goods, clients, warehouses and staff. Each has its own
            // key.
            get
            {

                return GetValue(OperatorLimit.LIMIT_PRODUCT_SALE_SORT);
            }
        }

        /// <summary>
        /// 设置客户排序权限
        /// </summary>
        public static bool LIMIT_CLIENT_SALE_SORT
        {
            // Reads its own key only.
            get
            {

                return GetValue(OperatorLimit.LIMIT_CLIENT_SALE_SORT);
            }
        }

        /// <summary>
        /// 设置仓位排序权限
        /// </summary>
        public static bool LIMIT_STOCK_SALE_SORT
        {
            // Reads its own key only.
            get
            {

                return GetValue(OperatorLimit.LIMIT_STOCK_SALE_SORT);
            }
        }

        /// <summary>
        /// 设置员工排序权限
        /// </summary>
        public static bool LIMIT_EMPLOYEE_SALE_SORT
        {
            // Reads its own key only.
            get
            {

                return GetValue(OperatorLimit.LIMIT_EMPLOYEE_SALE_SORT);
            }
        }

        /// <summary>
        /// 采购毛利核算
        /// </summary>
        public static bool LIMIT_BUY_BILLASSESS
        {
            // Sits in the sort region, but region placement has no effect. It is independent of
            // LIMIT_BILLASSESS.
            get
            {

                return GetValue(OperatorLimit.LIMIT_BUY_BILLASSESS);
            }
        }

        /// <summary>
        /// 盘点管理
        /// </summary>
        public static bool LIMIT_GIVE_MANAGE
        {
            // The stocktaking management switch. It is not combined with LIMIT_STOCKCHECK or the
            // P, B and E stocktaking keys.
            get
            {

                return GetValue(OperatorLimit.LIMIT_GIVE_MANAGE);
            }
        }

        /// <summary>
        /// 财务管理
        /// </summary>
        public static bool LIMIT_FINANCE_MANAGE
        {
            // Separate from LIMIT_FINACE_SEARCH, so managing finance and querying it are allowed
            // independently.
            get
            {

                return GetValue(OperatorLimit.LIMIT_FINANCE_MANAGE);
            }
        }

        /// <summary>
        /// 期初设置
        /// </summary>
        public static bool LIMIT_INI_MANAGE
        {
            // The opening-setup switch. LIMIT_INI_FIXED and LIMIT_INI_EXPENSE_ALLOCATE do not
            // check it.
            get
            {

                return GetValue(OperatorLimit.LIMIT_INI_MANAGE);
            }
        }

        /// <summary>
        /// 销售统计
        /// </summary>
        public static bool LIMIT_SALE_STAT
        {
            // Separate from LIMIT_SALE_STAT_ASSAY, so the two report rights can differ.
            get
            {

                return GetValue(OperatorLimit.LIMIT_SALE_STAT);
            }
        }
        /// <summary>
        /// 统计进销存软件
        /// </summary>
        public static bool LIMIT_BUY_STAT_ASSAY
        {
            // See LIMIT_SALE_STAT_ASSAY; the summaries match but the members differ.
            get
            {

                return GetValue(OperatorLimit.LIMIT_BUY_STAT_ASSAY);
            }
        }
        /// <summary>
        /// 按商品查询
        /// </summary>
        public static bool LIMIT_STOCK_SEARCH
        {
            get
            {
                // Query by goods. It is unrelated to the warehouse master-data keys that also
                // contain STOCK in their names.
                return GetValue(OperatorLimit.LIMIT_STOCK_SEARCH);
            }
        }

        /// <summary>
        /// 财务查询
        /// </summary>
        public static bool LIMIT_FINACE_SEARCH
        {
            get
            {
                // Reads its own key only.
                return GetValue(OperatorLimit.LIMIT_FINACE_SEARCH);
            }

        }

        /// <summary>
        /// 保价调价管理
        /// </summary>
        public static bool LIMIT_PRICEPROTECT_MANAGE
        {
            // Reads its own key only. It is not derived from the individual price-protection keys
            // above.
            get
            {

                return GetValue(OperatorLimit.LIMIT_PRICEPROTECT_MANAGE);
            }
        }

        #endregion

        #region 权限设置

        /// <summary>
        /// 价格设置管理
        /// </summary>
        public static bool LIMIT_PRICE_MANAGE
        {
            get
            {
                // General price management. Setting goods prices (LIMIT_GOODS_BASE_RECPRICE) is a
                // different key.
                return GetValue(OperatorLimit.LIMIT_PRICE_MANAGE);
            }
        }
        #endregion

        #region 代销业务流程权限
        /// <summary>
        /// 代销销售出库
        /// </summary>
        public static bool LIMIT_COMMISSION_SALE_SEND_VCHPASS
        {
            // Starts the eight consignment flow rights: four on the sale side and four on the buy
            // side. Each is read alone.
            get
            {
                return GetValue(OperatorLimit.LIMIT_COMMISSION_SALE_SEND_VCHPASS);
            }
        }
        /// <summary>
        /// 代销客户结算
        /// </summary>
        public static bool LIMIT_COMMISSION_SALE_GATHERING_VCHPASS
        {
            get
            {
                // Reads its own key only.
                return GetValue(OperatorLimit.LIMIT_COMMISSION_SALE_GATHERING_VCHPASS);
            }
        }
        /// <summary>
        /// 代销销货退回
        /// </summary>
        public static bool LIMIT_COMMISSION_SALE_BACK_VCHPASS
        {
            get
            {
                // Reads its own key only.
                return GetValue(OperatorLimit.LIMIT_COMMISSION_SALE_BACK_VCHPASS);
            }
        }
        /// <summary>
        /// 代销销售变价
        /// </summary>
        public static bool LIMIT_COMMISSION_SALE_CHANGE_PRICE_VCHPASS
        {
            get
            {
                // Reads its own key only.
                return GetValue(OperatorLimit.LIMIT_COMMISSION_SALE_CHANGE_PRICE_VCHPASS);
            }
        }
        /// <summary>
        /// 代销委托进仓
        /// </summary>
        public static bool LIMIT_COMMISSION_BUY_SEND_VCHPASS
        {
            get
            {
                // See LIMIT_COMMISSION_STOCK_WT_START for the key with the matching summary.
                return GetValue(OperatorLimit.LIMIT_COMMISSION_BUY_SEND_VCHPASS);
            }
        }
        /// <summary>
        /// 代销供应商结算
        /// </summary>
        public static bool LIMIT_COMMISSION_BUY_GATHERING_VCHPASS
        {
            get
            {
                // Reads its own key only.
                return GetValue(OperatorLimit.LIMIT_COMMISSION_BUY_GATHERING_VCHPASS);
            }
        }
        /// <summary>
        /// 代销采购退回
        /// </summary>
        public static bool LIMIT_COMMISSION_BUY_BACK_VCHPASS
        {
            get
            {
                // Reads its own key only.
                return GetValue(OperatorLimit.LIMIT_COMMISSION_BUY_BACK_VCHPASS);
            }
        }
        /// <summary>
        /// 代销采购变价
        /// </summary>
        public static bool LIMIT_COMMISSION_BUY_CHANGE_PRICE_VCHPASS
        {
            get
            {
                // The last buy-side flow key.
                return GetValue(OperatorLimit.LIMIT_COMMISSION_BUY_CHANGE_PRICE_VCHPASS);
            }
        }

        /// <summary>
        /// 销售方面临时关闭促销价
        /// </summary>
        public static bool LIMIT_SALE_PROMOTION_PRICE
        {
            get
            {
                // An option that sits among the consignment rights but is read like any other key.
                return GetValue(OperatorLimit.LIMIT_SALE_PROMOTION_PRICE);
            }
        }


        #endregion





        #region 积分兑换
        /// <summary>
        /// 积分兑换
        /// </summary>
        public static bool LIMIT_ADVANTAGE_GET_VCH
        {
            get
            {

                // Redemption entry. It does not consult LIMIT_ADVANTAGE_SET.
                return GetValue(OperatorLimit.LIMIT_ADVANTAGE_GET_VCH);
            }
        }
        /// <summary>
        /// 积分兑换查询
        /// </summary>
        public static bool LIMIT_ADVANTAGE_GET_SEARCH
        {
            get
            {

                // Reads its own key only.
                return GetValue(OperatorLimit.LIMIT_ADVANTAGE_GET_SEARCH);
            }
        }


        #endregion

        #region 基础资料权限

        /// <summary>
        /// 货品基础资料
        /// </summary>
        public static bool LIMIT_GOODS_BASE_EDIT
        {
            get
            {

                // The general edit key for goods. The five operation keys further down (ADDNEW,
                // ADDSORT, STOP, DELETE, PRINT) do not consult it, so a form must combine them
                // itself.
                return GetValue(OperatorLimit.LIMIT_GOODS_BASE_EDIT);
            }
        }
        /// <summary>
        /// 客户基础资料
        /// </summary>
        public static bool LIMIT_CLIENT_BASE_EDIT
        {
            get
            {

                // Reads its own key only.
                return GetValue(OperatorLimit.LIMIT_CLIENT_BASE_EDIT);
            }
        }
        /// <summary>
        /// 供应商基础资料
        /// </summary>
        public static bool LIMIT_SUPPLY_BASE_EDIT
        {
            get
            {

                // Reads its own key only.
                return GetValue(OperatorLimit.LIMIT_SUPPLY_BASE_EDIT);
            }
        }

        /// <summary>
        /// 员工基础资料
        /// </summary>
        public static bool LIMIT_EMPLOYEE_BASE_EDIT
        {
            get
            {

                // Reads its own key only.
                return GetValue(OperatorLimit.LIMIT_EMPLOYEE_BASE_EDIT);
            }
        }

        /// <summary>
        /// 银行基础资料
        /// </summary>
        public static bool LIMIT_BANK_BASE_EDIT
        {
            get
            {

                // Reads its own key only.
                return GetValue(OperatorLimit.LIMIT_BANK_BASE_EDIT);
            }
        }

        /// <summary>
        /// 仓位基础资料
        /// </summary>
        public static bool LIMIT_STOCK_BASE_EDIT
        {
            get
            {

                // Reads its own key only.
                return GetValue(OperatorLimit.LIMIT_STOCK_BASE_EDIT);
            }
        }

        /// <summary>
        /// 收入类型基础资料
        /// </summary>
        public static bool LIMIT_INCOME_BASE_EDIT
        {
            get
            {

                // Income, expense and fixed expense master data have only this EDIT key here, with
                // no per-operation keys.
                return GetValue(OperatorLimit.LIMIT_INCOME_BASE_EDIT);
            }
        }

        /// <summary>
        /// 支出类型基础资料
        /// </summary>
        public static bool LIMIT_EXPENSE_BASE_EDIT
        {
            get
            {

                // Reads its own key only.
                return GetValue(OperatorLimit.LIMIT_EXPENSE_BASE_EDIT);
            }
        }

        /// <summary>
        /// 固定费用基础资料
        /// </summary>
        public static bool LIMIT_FIXED_BASE_EDIT
        {
            get
            {

                // Reads its own key only.
                return GetValue(OperatorLimit.LIMIT_FIXED_BASE_EDIT);
            }
        }

        #endregion

        #region 货品调价权限
        /// <summary>
        /// 货品调拨统计
        /// </summary>
        public static bool LIMIT_ALLOT_STAT
        {
            get
            {

                // Transfer statistics. It is independent of LIMIT_ALLOT_VCHPASS.
                return GetValue(OperatorLimit.LIMIT_ALLOT_STAT);
            }
        }
        /// <summary>
        /// 调拨单查询
        /// </summary>
        public static bool LIMIT_ALLOT_QUERY
        {
            get
            {

                // Reads its own key only.
                return GetValue(OperatorLimit.LIMIT_ALLOT_QUERY);
            }
        }
        /// <summary>
        /// 商品价格设置权限
        /// </summary>
        public static bool LIMIT_GOODS_BASE_RECPRICE
        {
            get
            {

                // The goods price-setting key. It is checked apart from LIMIT_PRICE_MANAGE and
                // LIMIT_GOODS_BASE_EDIT.
                return GetValue(OperatorLimit.LIMIT_GOODS_BASE_RECPRICE);
            }
        }





        #endregion

        #region 基础资料操作权限

        /// <summary>
        /// 商品基础资料 新增
        /// </summary>
        public static bool LIMIT_GOODS_BASE_ADDNEW
        {
            get
            {

                // Starts a grid of 6 entities (goods, client, supplier, employee, warehouse, bank)
                // by 5 operations (add, add category, stop, delete, print), which gives 30 getters
                // of one pattern.
                return GetValue(OperatorLimit.LIMIT_GOODS_BASE_ADDNEW);
            }
        }

        /// <summary>
        /// 商品基础资料 新增分类
        /// </summary>
        public static bool LIMIT_GOODS_BASE_ADDSORT
        {
            get
            {

                // Reads its own key only.
                return GetValue(OperatorLimit.LIMIT_GOODS_BASE_ADDSORT);
            }
        }

        /// <summary>
        /// 商品基础资料 停用
        /// </summary>
        public static bool LIMIT_GOODS_BASE_STOP
        {
            get
            {

                // Stopping goods is separate from deleting them (LIMIT_GOODS_BASE_DELETE).
                return GetValue(OperatorLimit.LIMIT_GOODS_BASE_STOP);
            }
        }

        /// <summary>
        /// 商品基础资料 删除
        /// </summary>
        public static bool LIMIT_GOODS_BASE_DELETE
        {
            get
            {

                // Reads its own key only.
                return GetValue(OperatorLimit.LIMIT_GOODS_BASE_DELETE);
            }
        }

        /// <summary>
        /// 商品基础资料 打印标签
        /// </summary>
        public static bool LIMIT_GOODS_BASE_PRINT
        {
            get
            {

                // Reads its own key only.
                return GetValue(OperatorLimit.LIMIT_GOODS_BASE_PRINT);
            }
        }


        /// <summary>
        /// 客户基础资料 新增
        /// </summary>
        public static bool LIMIT_CLIENT_BASE_ADDNEW
        {
            get
            {

                // The client row of the grid. It does not check LIMIT_CLIENT_BASE_EDIT.
                return GetValue(OperatorLimit.LIMIT_CLIENT_BASE_ADDNEW);
            }
        }

        /// <summary>
        /// 客户基础资料 新增分类
        /// </summary>
        public static bool LIMIT_CLIENT_BASE_ADDSORT
        {
            get
            {

                // Reads its own key only.
                return GetValue(OperatorLimit.LIMIT_CLIENT_BASE_ADDSORT);
            }
        }

        /// <summary>
        /// 客户基础资料 停用
        /// </summary>
        public static bool LIMIT_CLIENT_BASE_STOP
        {
            get
            {

                // Reads its own key only.
                return GetValue(OperatorLimit.LIMIT_CLIENT_BASE_STOP);
            }
        }

        /// <summary>
        /// 客户基础资料 删除
        /// </summary>
        public static bool LIMIT_CLIENT_BASE_DELETE
        {
            get
            {

                // Reads its own key only.
                return GetValue(OperatorLimit.LIMIT_CLIENT_BASE_DELETE);
            }
        }

        /// <summary>
        /// 客户基础资料 打印标签
        /// </summary>
        public static bool LIMIT_CLIENT_BASE_PRINT
        {
            get
            {

                // Reads its own key only.
                return GetValue(OperatorLimit.LIMIT_CLIENT_BASE_PRINT);
            }
        }


        /// <summary>
        /// 供应商基础资料 新增
        /// </summary>
        public static bool LIMIT_SUPPLY_BASE_ADDNEW
        {
            get
            {

                // The supplier row of the grid.
                return GetValue(OperatorLimit.LIMIT_SUPPLY_BASE_ADDNEW);
            }
        }

        /// <summary>
        /// 供应商基础资料 新增分类
        /// </summary>
        public static bool LIMIT_SUPPLY_BASE_ADDSORT
        {
            get
            {

                // Reads its own key only.
                return GetValue(OperatorLimit.LIMIT_SUPPLY_BASE_ADDSORT);
            }
        }

        /// <summary>
        /// 供应商基础资料 停用
        /// </summary>
        public static bool LIMIT_SUPPLY_BASE_STOP
        {
            get
            {

                // Reads its own key only.
                return GetValue(OperatorLimit.LIMIT_SUPPLY_BASE_STOP);
            }
        }

        /// <summary>
        /// 供应商基础资料 删除
        /// </summary>
        public static bool LIMIT_SUPPLY_BASE_DELETE
        {
            get
            {

                // Reads its own key only.
                return GetValue(OperatorLimit.LIMIT_SUPPLY_BASE_DELETE);
            }
        }

        /// <summary>
        /// 供应商基础资料 打印标签
        /// </summary>
        public static bool LIMIT_SUPPLY_BASE_PRINT
        {
            get
            {

                // Reads its own key only.
                return GetValue(OperatorLimit.LIMIT_SUPPLY_BASE_PRINT);
            }
        }



        /// <summary>
        /// 员工基础资料 新增
        /// </summary>
        public static bool LIMIT_EMPLOYEE_BASE_ADDNEW
        {
            get
            {

                // The employee row of the grid.
                return GetValue(OperatorLimit.LIMIT_EMPLOYEE_BASE_ADDNEW);
            }
        }

        /// <summary>
        /// 员工基础资料 新增分类
        /// </summary>
        public static bool LIMIT_EMPLOYEE_BASE_ADDSORT
        {
            get
            {

                // Reads its own key only.
                return GetValue(OperatorLimit.LIMIT_EMPLOYEE_BASE_ADDSORT);
            }
        }

        /// <summary>
        /// 员工基础资料 停用
        /// </summary>
        public static bool LIMIT_EMPLOYEE_BASE_STOP
        {
            get
            {

                // Reads its own key only.
                return GetValue(OperatorLimit.LIMIT_EMPLOYEE_BASE_STOP);
            }
        }

        /// <summary>
        /// 员工基础资料 删除
        /// </summary>
        public static bool LIMIT_EMPLOYEE_BASE_DELETE
        {
            get
            {

                // Reads its own key only.
                return GetValue(OperatorLimit.LIMIT_EMPLOYEE_BASE_DELETE);
            }
        }

        /// <summary>
        /// 员工基础资料 打印标签
        /// </summary>
        public static bool LIMIT_EMPLOYEE_BASE_PRINT
        {
            get
            {

                // Reads its own key only.
                return GetValue(OperatorLimit.LIMIT_EMPLOYEE_BASE_PRINT);
            }
        }



        /// <summary>
        /// 仓位基础资料 新增
        /// </summary>
        public static bool LIMIT_STOCK_BASE_ADDNEW
        {
            get
            {

                // The warehouse row of the grid, unrelated to LIMIT_STOCK_SEARCH.
                return GetValue(OperatorLimit.LIMIT_STOCK_BASE_ADDNEW);
            }
        }

        /// <summary>
        /// 仓位基础资料 新增分类
        /// </summary>
        public static bool LIMIT_STOCK_BASE_ADDSORT
        {
            get
            {

                // Reads its own key only.
                return GetValue(OperatorLimit.LIMIT_STOCK_BASE_ADDSORT);
            }
        }

        /// <summary>
        /// 仓位基础资料 停用
        /// </summary>
        public static bool LIMIT_STOCK_BASE_STOP
        {
            get
            {

                // Reads its own key only.
                return GetValue(OperatorLimit.LIMIT_STOCK_BASE_STOP);
            }
        }

        /// <summary>
        /// 仓位基础资料 删除
        /// </summary>
        public static bool LIMIT_STOCK_BASE_DELETE
        {
            get
            {

                // Reads its own key only.
                return GetValue(OperatorLimit.LIMIT_STOCK_BASE_DELETE);
            }
        }

        /// <summary>
        /// 仓位基础资料 打印标签
        /// </summary>
        public static bool LIMIT_STOCK_BASE_PRINT
        {
            get
            {

                // Reads its own key only.
                return GetValue(OperatorLimit.LIMIT_STOCK_BASE_PRINT);
            }
        }



        /// <summary>
        /// 银行基础资料 新增
        /// </summary>
        public static bool LIMIT_BANK_BASE_ADDNEW
        {
            get
            {

                // The bank row, and the last of the six entities.
                return GetValue(OperatorLimit.LIMIT_BANK_BASE_ADDNEW);
            }
        }

        /// <summary>
        /// 银行基础资料 新增分类
        /// </summary>
        public static bool LIMIT_BANK_BASE_ADDSORT
        {
            get
            {

                // Reads its own key only.
                return GetValue(OperatorLimit.LIMIT_BANK_BASE_ADDSORT);
            }
        }

        /// <summary>
        /// 银行基础资料 停用
        /// </summary>
        public static bool LIMIT_BANK_BASE_STOP
        {
            get
            {

                // Reads its own key only.
                return GetValue(OperatorLimit.LIMIT_BANK_BASE_STOP);
            }
        }

        /// <summary>
        /// 银行基础资料 删除
        /// </summary>
        public static bool LIMIT_BANK_BASE_DELETE
        {
            get
            {

                // Reads its own key only.
                return GetValue(OperatorLimit.LIMIT_BANK_BASE_DELETE);
            }
        }

        /// <summary>
        /// 银行基础资料 打印标签
        /// </summary>
        public static bool LIMIT_BANK_BASE_PRINT
        {
            get
            {

                // The last key in the grid. It has no link to LIMIT_BANK_BASE_EDIT.
                return GetValue(OperatorLimit.LIMIT_BANK_BASE_PRINT);
            }
        }

        #endregion


    }
}
