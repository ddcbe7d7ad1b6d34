/*
 * Exposes each operator right as a read-only static bool property of the partial class Limit.
 * Every getter hands the OperatorLimit member with exactly the same name to GetValue, which is a
 * static member of this class, and returns its answer unchanged. All lookup logic, and whatever
 * state backs it, therefore sits in GetValue alone. The getters keep no fields, share nothing with
 * one another and need no call order, and each read makes a fresh GetValue call. A property whose
 * OperatorLimit member is renamed or removed stops compiling instead of reporting a different
 * right.
 */
using ElreRia.Common;

namespace ElreRia
{
    public static partial class Limit
    {
        #region 单元汇总单

        /// <summary>
        /// 多栏明细账-栏目设置权限
        /// </summary>
        public static bool LIMIT_MULTICOLUMN_DESIGN
        {
            // The getter stores nothing of its own. A right granted or withdrawn in whatever
            // GetValue reads shows on the very next read, and two reads in one request make two
            // separate GetValue calls.
            get
            {
                // Each property is paired with its OperatorLimit member by hand, through the
                // shared name. A property that passed a neighbour's member would still compile and
                // would quietly report that neighbour's right, so keep the two names identical.
                return GetValue(OperatorLimit.LIMIT_MULTICOLUMN_DESIGN);
            }
        }
        /// <summary>
        /// 多栏明细账-栏目设置-打印权限
        /// </summary>
        public static bool LIMIT_MULTICOLUMN_DESIGN_PRINT
        {
            get
            {
                // Print is its own key and is not derived from the view key above. An operator
                // holding LIMIT_MULTICOLUMN_DESIGN_PRINT but not LIMIT_MULTICOLUMN_DESIGN gets
                // true here and false there, because nothing in this class combines the two.
                return GetValue(OperatorLimit.LIMIT_MULTICOLUMN_DESIGN_PRINT);
            }
        }
        /// <summary>
        /// 多栏明细账-栏目设置-导出权限
        /// </summary>
        public static bool LIMIT_MULTICOLUMN_DESIGN_EXPORT
        {
            get
            {
                // Export also stands alone. A caller that should allow export only to operators
                // who can open the column setup has to test both, as in LIMIT_MULTICOLUMN_DESIGN
                // && LIMIT_MULTICOLUMN_DESIGN_EXPORT.
                return GetValue(OperatorLimit.LIMIT_MULTICOLUMN_DESIGN_EXPORT);
            }
        }
        /// <summary>
        /// 多栏明细账-栏目设置-增加权限
        /// </summary>
        public static bool LIMIT_MULTICOLUMN_DESIGN_ADDNEW
        {
            get
            {
                // Add, edit and delete on the column setup are three separate lookups. Granting
                // one leaves the other two at whatever GetValue reports for their own members.
                return GetValue(OperatorLimit.LIMIT_MULTICOLUMN_DESIGN_ADDNEW);
            }
        }
        /// <summary>
        /// 多栏明细账-栏目设置-修改权限
        /// </summary>
        public static bool LIMIT_MULTICOLUMN_DESIGN_EDIT
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_MULTICOLUMN_DESIGN_EDIT);
            }
        }
        /// <summary>
        /// 多栏明细账-栏目设置-删除权限
        /// </summary>
        public static bool LIMIT_MULTICOLUMN_DESIGN_DELETE
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_MULTICOLUMN_DESIGN_DELETE);
            }
        }
        /// <summary>
        /// 科目汇总单
        /// </summary>
        public static bool LIMIT_SUBJECT_GATHER
        {
            get
            {
                // This is the view key for the subject summary. Its siblings follow the
                // base-name-plus-suffix pattern, _PRINT and _EXPORT, that most pages in this class
                // repeat.
                return GetValue(OperatorLimit.LIMIT_SUBJECT_GATHER);
            }
        }
        /// <summary>
        /// 科目汇总单--打印
        /// </summary>
        public static bool LIMIT_SUBJECT_GATHER_PRINT
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_SUBJECT_GATHER_PRINT);
            }
        }
        /// <summary>
        /// 科目汇总单--导出
        /// </summary>
        public static bool LIMIT_SUBJECT_GATHER_EXPORT
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_SUBJECT_GATHER_EXPORT);
            }
        }
        #endregion

        #region 进销存辅助查询

        /// <summary>
        /// 商品条码规则查询
        /// </summary>
        public static bool LIMIT_BARCODEM_RULE
        {
            get
            {
                // Barcode rule queries and barcode bill queries use different base keys,
                // LIMIT_BARCODEM_RULE and LIMIT_BARCODEM_BILL. A right on one query says nothing
                // about the other.
                return GetValue(OperatorLimit.LIMIT_BARCODEM_RULE);
            }
        }
        /// <summary>
        /// 商品条码规则查询-打印
        /// </summary>
        public static bool LIMIT_BARCODEM_RULE_PRINT
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_BARCODEM_RULE_PRINT);
            }
        }
        /// <summary>
        /// 商品条码规则查询-导出
        /// </summary>
        public static bool LIMIT_BARCODEM_RULE_EXPORT
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_BARCODEM_RULE_EXPORT);
            }
        }
        /// <summary>
        /// 商品条码单据查询
        /// </summary>
        public static bool LIMIT_BARCODEM_BILL
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_BARCODEM_BILL);
            }
        }
        /// <summary>
        ///  商品条码单据查询-打印
        /// </summary>
        public static bool LIMIT_BARCODEM_BILL_PRINT
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_BARCODEM_BILL_PRINT);
            }
        }
        /// <summary>
        /// 商品条码单据查询-导出
        /// </summary>
        public static bool LIMIT_BARCODEM_BILL_EXPORT
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_BARCODEM_BILL_EXPORT);
            }
        }

        /// <summary>
        /// 商品往来辅助项查询
        /// </summary>
        public static bool LIMIT_GOODSFREEITEM_QUERY
        {
            get
            {
                // The goods auxiliary item query follows the usual triple of view, print and
                // export, each read with its own member.
                return GetValue(OperatorLimit.LIMIT_GOODSFREEITEM_QUERY);
            }
        }
        /// <summary>
        /// 商品往来辅助项查询-打印
        /// </summary>
        public static bool LIMIT_GOODSFREEITEM_QUERY_PRINT
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_GOODSFREEITEM_QUERY_PRINT);
            }
        }
        /// <summary>
        /// 商品往来辅助项查询-导出
        /// </summary>
        public static bool LIMIT_GOODSFREEITEM_QUERY_EXPORT
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_GOODSFREEITEM_QUERY_EXPORT);
            }
        }

        /// <summary>
        /// 查看所有单据整单优惠金额(销售单，进货单，零售单，退货单，外仓调拨，内仓调拨）
        /// </summary>
        public static bool LIMIT_AllBILL_DISCOUNT
        {
            get
            {
                // One key answers for the whole-bill discount amount on every bill type its
                // summary lists. Those bills all turn on or off together, since there is no
                // per-type variant among these properties. The mixed-case name is spelled the same
                // on both sides, so exact-match searches must use it as written.
                return GetValue(OperatorLimit.LIMIT_AllBILL_DISCOUNT);
            }
        }

        /// <summary>
        /// 凭证检索-审核
        /// </summary>
        public static bool LIMIT_VOUCH_SEARCH_CHECK
        {
            // Each voucher action and its reverse are separate keys. Holding
            // LIMIT_VOUCH_SEARCH_CHECK does not imply LIMIT_VOUCH_SEARCH_ANTICHECK, so an operator
            // can be allowed to approve vouchers yet not to undo an approval.
            get { return GetValue(OperatorLimit.LIMIT_VOUCH_SEARCH_CHECK); }
        }
        /// <summary>
        /// 凭证检索-反审核
        /// </summary>
        public static bool LIMIT_VOUCH_SEARCH_ANTICHECK
        {
            get { return GetValue(OperatorLimit.LIMIT_VOUCH_SEARCH_ANTICHECK); }
        }
        /// <summary>
        /// 凭证检索-复核
        /// </summary>
        public static bool LIMIT_VOUCH_SEARCH_RECHECK
        {
            // Recheck and its reverse form a second pair next to check and its reverse. None of
            // the four getters looks at another, so any required order between approval steps is
            // not enforced by these properties.
            get { return GetValue(OperatorLimit.LIMIT_VOUCH_SEARCH_RECHECK); }
        }
        /// <summary>
        /// 凭证检索-反复核
        /// </summary>
        public static bool LIMIT_VOUCH_SEARCH_ANTIRECHECK
        {
            get { return GetValue(OperatorLimit.LIMIT_VOUCH_SEARCH_ANTIRECHECK); }
        }
        /// <summary>
        /// 凭证检索-销账
        /// </summary>
        public static bool LIIMIT_VOUCH_SEARCH_WRITEOFF
        {
            // The property and the OperatorLimit member it reads share the LIIMIT_ prefix. Callers
            // must spell it that way, and a prefix search for LIMIT_ passes over it.
            get { return GetValue(OperatorLimit.LIIMIT_VOUCH_SEARCH_WRITEOFF); }
        }
        /// <summary>
        /// 凭证检索-审计
        /// </summary>
        public static bool LIMIT_VOUCH_SEARCH_AUDIT
        {
            // Audit and reverse audit are split like the other voucher pairs. Either can be true
            // while the other is false.
            get { return GetValue(OperatorLimit.LIMIT_VOUCH_SEARCH_AUDIT); }
        }
        /// <summary>
        /// 凭证检索-反审计
        /// </summary>
        public static bool LIMIT_VOUCH_SEARCH_ANTIAUDIT
        {
            get { return GetValue(OperatorLimit.LIMIT_VOUCH_SEARCH_ANTIAUDIT); }
        }
        /// <summary>
        /// 凭证检索-作废
        /// </summary>
        public static bool LIMIT_VOUCH_SEARCH_INVALID
        {
            // Void and reverse void are likewise independent. With only LIMIT_VOUCH_SEARCH_INVALID
            // true and LIMIT_VOUCH_SEARCH_ANTIINVALID false, this class reports that vouchers may
            // be voided but not restored.
            get { return GetValue(OperatorLimit.LIMIT_VOUCH_SEARCH_INVALID); }
        }
        /// <summary>
        /// 凭证检索-反作废
        /// </summary>
        public static bool LIMIT_VOUCH_SEARCH_ANTIINVALID
        {
            get { return GetValue(OperatorLimit.LIMIT_VOUCH_SEARCH_ANTIINVALID); }
        }
        /// <summary>
        /// 凭证检索-标错
        /// </summary>
        public static bool LIMIT_VOUCH_SEARCH_MARKERROR
        {
            // Marking an error has its own key. It is not implied by edit, audit or any other
            // voucher search right.
            get { return GetValue(OperatorLimit.LIMIT_VOUCH_SEARCH_MARKERROR); }
        }
        /// <summary>
        /// 凭证检索-源单
        /// </summary>
        public static bool LIMIT_VOUCH_SEARCH_SOURCEBILL
        {
            get { return GetValue(OperatorLimit.LIMIT_VOUCH_SEARCH_SOURCEBILL); }
        }

        /// <summary>
        /// 凭证检索-凭证导出
        /// </summary>
        public static bool LIMIT_VOUCH_SEARCH_VOUCHEREXPORT
        {
            // Voucher export is named LIMIT_VOUCH_SEARCH_VOUCHEREXPORT, not the base name plus
            // _EXPORT used elsewhere. Look for the full name when tracing who may export vouchers.
            get { return GetValue(OperatorLimit.LIMIT_VOUCH_SEARCH_VOUCHEREXPORT); }
        }
        #endregion

        #region 自定义报表设定

        /// <summary>
        /// 自定义报表设定-页面访问
        /// </summary>
        public static bool LIMIT_CUSTOM_REPORT_DESIGN
        {
            get
            {
                // A single page-access lookup, read the same way as every other property here.
                return GetValue(OperatorLimit.LIMIT_CUSTOM_REPORT_DESIGN);
            }
        }

        #endregion

        #region 固定资产

        /// <summary>
        /// 固定资产卡片
        /// </summary>
        public static bool LIMIT_FIXED_ZC
        {
            get
            {
                // The LIMIT_FIXED_ZC keys and the LIMIT_FIXED_FZ keys each form a full parallel
                // set: view, add, edit, stop, delete, print, export and add category. The two sets
                // never consult each other, so rights in one do not carry over to the other.
                return GetValue(OperatorLimit.LIMIT_FIXED_ZC);
            }
        }
        /// <summary>
        /// 使用分摊
        /// </summary>
        public static bool LIMIT_FIXED_FZ
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_FIXED_FZ);
            }
        }
        /// <summary>
        /// 固定资产卡片-增加
        /// </summary>
        public static bool LIMIT_FIXED_ZC_ADDNEW
        {
            get { return GetValue(OperatorLimit.LIMIT_FIXED_ZC_ADDNEW); }
        }
        /// <summary>
        /// 固定资产卡片-修改
        /// </summary>
        public static bool LIMIT_FIXED_ZC_EDIT
        {
            get { return GetValue(OperatorLimit.LIMIT_FIXED_ZC_EDIT); }
        }
        /// <summary>
        /// 固定资产卡片-停用
        /// </summary>
        public static bool LIMIT_FIXED_ZC_STOP
        {
            // Stop is keyed apart from delete. An operator can be allowed to stop a card while
            // LIMIT_FIXED_ZC_DELETE stays false.
            get { return GetValue(OperatorLimit.LIMIT_FIXED_ZC_STOP); }
        }
        /// <summary>
        /// 固定资产卡片-删除
        /// </summary>
        public static bool LIMIT_FIXED_ZC_DELETE
        {
            get { return GetValue(OperatorLimit.LIMIT_FIXED_ZC_DELETE); }
        }
        /// <summary>
        /// 固定资产卡片-打印
        /// </summary>
        public static bool LIMIT_FIXED_ZC_PRINT
        {
            get { return GetValue(OperatorLimit.LIMIT_FIXED_ZC_PRINT); }
        }
        /// <summary>
        /// 固定资产卡片-导出
        /// </summary>
        public static bool LIMIT_FIXED_ZC_EXPORT
        {
            get { return GetValue(OperatorLimit.LIMIT_FIXED_ZC_EXPORT); }
        }

        /// <summary>
        /// 使用分摊-增加
        /// </summary>
        public static bool LIMIT_FIXED_FZ_ADDNEW
        {
            // Adding under LIMIT_FIXED_FZ depends only on this member. It does not depend on the
            // matching LIMIT_FIXED_ZC_ADDNEW key.
            get { return GetValue(OperatorLimit.LIMIT_FIXED_FZ_ADDNEW); }
        }
        /// <summary>
        /// 使用分摊-修改
        /// </summary>
        public static bool LIMIT_FIXED_FZ_EDIT
        {
            get { return GetValue(OperatorLimit.LIMIT_FIXED_FZ_EDIT); }
        }
        /// <summary>
        /// 使用分摊-停用
        /// </summary>
        public static bool LIMIT_FIXED_FZ_STOP
        {
            get { return GetValue(OperatorLimit.LIMIT_FIXED_FZ_STOP); }
        }
        /// <summary>
        /// 使用分摊-删除
        /// </summary>
        public static bool LIMIT_FIXED_FZ_DELETE
        {
            get { return GetValue(OperatorLimit.LIMIT_FIXED_FZ_DELETE); }
        }
        /// <summary>
        /// 使用分摊-打印
        /// </summary>
        public static bool LIMIT_FIXED_FZ_PRINT
        {
            get { return GetValue(OperatorLimit.LIMIT_FIXED_FZ_PRINT); }
        }
        /// <summary>
        /// 使用分摊-导出
        /// </summary>
        public static bool LIMIT_FIXED_FZ_EXPORT
        {
            get { return GetValue(OperatorLimit.LIMIT_FIXED_FZ_EXPORT); }
        }

        /// <summary>
        /// 固定资产卡片-增加分类
        /// </summary>
        public static bool LIMIT_FIXED_ZC_ADDSORT
        {
            // Adding a category is keyed apart from adding a card. With LIMIT_FIXED_ZC_ADDNEW true
            // and LIMIT_FIXED_ZC_ADDSORT false, cards can be created but new categories cannot.
            get { return GetValue(OperatorLimit.LIMIT_FIXED_ZC_ADDSORT); }
        }

        /// <summary>
        /// 使用分摊-增加分类
        /// </summary>
        public static bool LIMIT_FIXED_FZ_ADDSORT
        {
            get { return GetValue(OperatorLimit.LIMIT_FIXED_FZ_ADDSORT); }
        }
        #endregion

        #region 凭证管理

        /// <summary>
        /// 凭证检索-修改
        /// </summary>
        public static bool LIMIT_VOUCH_SEARCH_EDIT
        {
            // Edit and delete for the voucher search sit in a different region from the other
            // voucher search actions. Regions only group code for the editor, so the lookup
            // behaves the same wherever the property is placed.
            get { return GetValue(OperatorLimit.LIMIT_VOUCH_SEARCH_EDIT); }
        }
        /// <summary>
        /// 凭证检索-删除
        /// </summary>
        public static bool LIMIT_VOUCH_SEARCH_DELETE
        {
            get { return GetValue(OperatorLimit.LIMIT_VOUCH_SEARCH_DELETE); }
        }

        #endregion

        #region 核算期初数据

        /// <summary>
        /// 核算期初数据查询
        /// </summary>
        public static bool LIMIT_INI_BILLSEARCH
        {
            // The opening data query has five independent keys: view, print, export, edit and
            // delete.
            get { return GetValue(OperatorLimit.LIMIT_INI_BILLSEARCH); }
        }
        /// <summary>
        /// 核算期初数据查询-打印
        /// </summary>
        public static bool LIMIT_INI_BILLSEARCH_PRINT
        {
            get { return GetValue(OperatorLimit.LIMIT_INI_BILLSEARCH_PRINT); }
        }
        /// <summary>
        /// 核算期初数据查询-导出
        /// </summary>
        public static bool LIMIT_INI_BILLSEARCH_EXPORT
        {
            get { return GetValue(OperatorLimit.LIMIT_INI_BILLSEARCH_EXPORT); }
        }

        /// <summary>
        /// 核算期初数据查询-修改
        /// </summary>
        public static bool LIMIT_INI_BILLSEARCH_EDIT
        {
            // Changing opening data needs LIMIT_INI_BILLSEARCH_EDIT itself. The view key returning
            // true does not make this one true.
            get { return GetValue(OperatorLimit.LIMIT_INI_BILLSEARCH_EDIT); }
        }
        /// <summary>
        /// 核算期初数据查询-删除
        /// </summary>
        public static bool LIMIT_INI_BILLSEARCH_DELETE
        {
            get { return GetValue(OperatorLimit.LIMIT_INI_BILLSEARCH_DELETE); }
        }

        #endregion

        #region 期初应收应付

        /// <summary>
        /// 期初应收应付单
        /// </summary>
        public static bool LIIMIT_NOTCOMPLETE_ARAP
        {
            // These three opening receivable and payable keys use the LIIMIT_ spelling on both
            // sides. If one side is renamed, the other must follow or the getter will not compile.
            get { return GetValue(OperatorLimit.LIIMIT_NOTCOMPLETE_ARAP); }
        }
        /// <summary>
        /// 期初应收应付-打印
        /// </summary>
        public static bool LIIMIT_NOTCOMPLETE_ARAP_PRINT
        {
            get { return GetValue(OperatorLimit.LIIMIT_NOTCOMPLETE_ARAP_PRINT); }
        }
        /// <summary>
        /// 期初应收应付-导出
        /// </summary>
        public static bool LIIMIT_NOTCOMPLETE_ARAP_EXPORT
        {
            get { return GetValue(OperatorLimit.LIIMIT_NOTCOMPLETE_ARAP_EXPORT); }
        }

        /// <summary>
        /// 期初应收应付-生成凭证
        /// </summary>
        public static bool LIMIT_CREATEVOUCHER
        {
            // Its summary ties this key to the opening receivable and payable page, but the name
            // carries no page prefix. Every caller reads the same single value.
            get { return GetValue(OperatorLimit.LIMIT_CREATEVOUCHER); }
        }

        /// <summary>
        /// 期初往来账余额单
        /// </summary>
        public static bool LIMIT_INI_BILLS
        {
            // The opening balance bill has its own view, print and export triple. It is separate
            // from the opening data query keys above.
            get { return GetValue(OperatorLimit.LIMIT_INI_BILLS); }
        }
        /// <summary>
        /// 期初往来账余额单-打印
        /// </summary>
        public static bool LIMIT_INI_BILLS_PRINT
        {
            get { return GetValue(OperatorLimit.LIMIT_INI_BILLS_PRINT); }
        }
        /// <summary>
        /// 期初往来账余额单-导出
        /// </summary>
        public static bool LIMIT_INI_BILLS_EXPORT
        {
            get { return GetValue(OperatorLimit.LIMIT_INI_BILLS_EXPORT); }
        }
        /// <summary>
        /// 期初往来账余额修改
        /// </summary>
        public static bool LIMIT_CASHMONEY_MODIFY
        {
            // Changing opening balances is not the base name LIMIT_INI_BILLS plus an edit suffix.
            // It is the separate LIMIT_CASHMONEY_MODIFY key, so search for this name when tracing
            // who may change those balances.
            get { return GetValue(OperatorLimit.LIMIT_CASHMONEY_MODIFY); }
        }

        #endregion

        #region 资料维护

        /// <summary>
        /// 商品定义-采购进价
        /// </summary>
        public static bool LIMIT_GOODS_BASEUNITPRICE
        {
            // Per its summary, this key covers the purchase price on the goods definition. Among
            // these properties, a false result here is the only value that speaks to that figure.
            get { return GetValue(OperatorLimit.LIMIT_GOODS_BASEUNITPRICE); }
        }
        #endregion

        #region 物流管理
        /// <summary>
        /// 库存余额-经手人仅能访问经手商品
        /// </summary>
        public static bool LIMIT_STOCK_HANDLERRESTRICT
        {
            // Its summary describes a restriction rather than a grant: handlers see only the goods
            // they handle. The getter returns GetValue's answer without inverting it, so true here
            // means the narrowing applies.
            get { return GetValue(OperatorLimit.LIMIT_STOCK_HANDLERRESTRICT); }
        }
        #endregion

        #region 账簿处理
        /// <summary>
        /// 账簿处理-刷新总账
        /// </summary>
        public static bool LIMIT_REFRESH_BOOKSTOCK
        {
            // Refreshing the general ledger is a single lookup with no print or export variants
            // alongside it.
            get { return GetValue(OperatorLimit.LIMIT_REFRESH_BOOKSTOCK); }
        }
        #endregion

        #region 往来预警明细表

        /// <summary>
        /// 往来预警明细表
        /// </summary>
        public static bool LIMIT_INTERCOURSE_EARLYWARNING
        {
            // Receivable warnings are keyed twice: by these LIMIT_INTERCOURSE_EARLYWARNING keys
            // and by LIMIT_CREDIT_MANAGE_EDIT further down. They pass different OperatorLimit
            // members, so granting one edit right leaves the other unchanged.
            get { return GetValue(OperatorLimit.LIMIT_INTERCOURSE_EARLYWARNING); }
        }

        /// <summary>
        /// 往来预警明细表-新增
        /// </summary>
        public static bool LIMIT_INTERCOURSE_EARLYWARNING_ADDNEW
        {
            get { return GetValue(OperatorLimit.LIMIT_INTERCOURSE_EARLYWARNING_ADDNEW); }
        }
        /// <summary>
        /// 往来预警明细表-编辑
        /// </summary>
        public static bool LIMIT_INTERCOURSE_EARLYWARNING_EDIT
        {
            get { return GetValue(OperatorLimit.LIMIT_INTERCOURSE_EARLYWARNING_EDIT); }
        }
        /// <summary>
        /// 往来预警明细表-删除
        /// </summary>
        public static bool LIMIT_INTERCOURSE_EARLYWARNING_DELETE
        {
            get { return GetValue(OperatorLimit.LIMIT_INTERCOURSE_EARLYWARNING_DELETE); }
        }

        #endregion

        #region 桌面导航功能

        /// <summary>
        /// 桌面导航功能查看权限
        /// </summary>
        public static bool LIMIT_HOMEPAGE_NAVIGATION
        {
            // Desktop navigation and the personal homepage, LIMIT_PERSONAL_HOMEPAGE, are distinct
            // keys. Neither is read by the other.
            get { return GetValue(OperatorLimit.LIMIT_HOMEPAGE_NAVIGATION); }
        }

        #endregion

        #region 盘点管理

        /// <summary>
        /// 盘点初始化
        /// </summary>
        public static bool LIMIT_STOCKCHECK_ADDNEW
        {
            // Stock counting splits single initialisation (ADDNEW) from batch initialisation
            // (BATCH), and single delete from batch delete (DELETEALL). Each is read on its own,
            // so batch rights never follow from the single ones here.
            get { return GetValue(OperatorLimit.LIMIT_STOCKCHECK_ADDNEW); }
        } /// <summary>
        /// 批量盘点初始化
        /// </summary>
        public static bool LIMIT_STOCKCHECK_BATCH
        {
            get { return GetValue(OperatorLimit.LIMIT_STOCKCHECK_BATCH); }
        }
        /// <summary>
        /// 盘点编辑
        /// </summary>
        public static bool LIMIT_STOCKCHECK_EDIT
        {
            get { return GetValue(OperatorLimit.LIMIT_STOCKCHECK_EDIT); }
        }
        /// <summary>
        /// 盘点删除
        /// </summary>
        public static bool LIMIT_STOCKCHECK_DELETE
        {
            get { return GetValue(OperatorLimit.LIMIT_STOCKCHECK_DELETE); }
        }
        /// <summary>
        /// 盘点处理
        /// </summary>
        public static bool LIMIT_STOCKCHECK_HANDLE
        {
            // Handling a count and summarising counts are separate rights from editing one. Each
            // can be true while the others are false.
            get { return GetValue(OperatorLimit.LIMIT_STOCKCHECK_HANDLE); }
        }
        /// <summary>
        /// 盘点汇总
        /// </summary>
        public static bool LIMIT_STOCKCHECK_SUMMARY
        {
            get { return GetValue(OperatorLimit.LIMIT_STOCKCHECK_SUMMARY); }
        }
        /// <summary>
        /// 修改状态
        /// </summary>
        public static bool LIMIT_STOCKCHECK_MODIFYSTATE
        {
            get { return GetValue(OperatorLimit.LIMIT_STOCKCHECK_MODIFYSTATE); }
        }
        /// <summary>
        /// 盘点数据接口载入
        /// </summary>
        public static bool LIMIT_STOCKCHECK_CHECKINTERFACE
        {
            // Loading count data through the interface is its own key, independent of the add and
            // edit keys above.
            get { return GetValue(OperatorLimit.LIMIT_STOCKCHECK_CHECKINTERFACE); }
        }
        /// <summary>
        /// 批量删除
        /// </summary>
        public static bool LIMIT_STOCKCHECK_DELETEALL
        {
            get { return GetValue(OperatorLimit.LIMIT_STOCKCHECK_DELETEALL); }
        }


        #endregion


        #region 往来预警

        /// <summary>
        /// 往来预警修改
        /// </summary>
        public static bool LIMIT_CREDIT_MANAGE_EDIT
        {
            // This edit key stands alone, with no view key beside it in this region.
            get { return GetValue(OperatorLimit.LIMIT_CREDIT_MANAGE_EDIT); }
        }

        #endregion
        #region 订单查询

        /// <summary>
        /// 相关订单查询
        /// </summary>
        public static bool LIMIT_RELATEDORDERBILL_SEARCH
        {
            get { return GetValue(OperatorLimit.LIMIT_RELATEDORDERBILL_SEARCH); }
        }

        /// <summary>
        /// 操作员重置密码
        /// </summary>
        public static bool LIMIT_USERCONFIG_OPERATOR_RESETPASSWORD
        {
            // The password reset right sits in the order query region, but its place changes
            // nothing. Callers reach it as Limit.LIMIT_USERCONFIG_OPERATOR_RESETPASSWORD, like any
            // other property.
            get { return GetValue(OperatorLimit.LIMIT_USERCONFIG_OPERATOR_RESETPASSWORD); }
        }
        #endregion

        #region 溢余损失冲销单

        /// <summary>
        /// 溢余损失冲销单
        /// </summary>
        public static bool LIMIT_LOSTOVERFLOW_GATHER_SEARCH
        {
            // The overflow and loss write-off bill follows the usual view, print and export
            // triple.
            get { return GetValue(OperatorLimit.LIMIT_LOSTOVERFLOW_GATHER_SEARCH); }
        }
        /// <summary>
        /// 溢余损失冲销单-打印
        /// </summary>
        public static bool LIMIT_LOSTOVERFLOW_GATHER_SEARCH_PRINT
        {
            get { return GetValue(OperatorLimit.LIMIT_LOSTOVERFLOW_GATHER_SEARCH_PRINT); }
        }
        /// <summary>
        /// 溢余损失冲销单-导出
        /// </summary>
        public static bool LIMIT_LOSTOVERFLOW_GATHER_SEARCH_EXPORT
        {
            get { return GetValue(OperatorLimit.LIMIT_LOSTOVERFLOW_GATHER_SEARCH_EXPORT); }
        }

        #endregion

        #region 商品辅助项开出汇总
        /// <summary>
        /// 商品辅助项入库汇总
        /// </summary>
        public static bool LIMIT_FREEITEM_BUY_SEARCH
        {
            // The BUY and SALE triples each pair a view key with print and export. No key in one
            // triple is read by the other.
            get { return GetValue(OperatorLimit.LIMIT_FREEITEM_BUY_SEARCH); }
        }
        /// <summary>
        /// 商品辅助项入库汇总-打印
        /// </summary>
        public static bool LIMIT_FREEITEM_BUY_SEARCH_PRINT
        {
            get { return GetValue(OperatorLimit.LIMIT_FREEITEM_BUY_SEARCH_PRINT); }
        }
        /// <summary>
        /// 商品辅助项入库汇总-导出
        /// </summary>
        public static bool LIMIT_FREEITEM_BUY_SEARCH_EXPORT
        {
            get { return GetValue(OperatorLimit.LIMIT_FREEITEM_BUY_SEARCH_EXPORT); }
        }

        /// <summary>
        /// 商品辅助项出库汇总
        /// </summary>
        public static bool LIMIT_FREEITEM_SALE_SEARCH
        {
            get { return GetValue(OperatorLimit.LIMIT_FREEITEM_SALE_SEARCH); }
        }
        /// <summary>
        /// 商品辅助项出库汇总打印
        /// </summary>
        public static bool LIMIT_FREEITEM_SALE_SEARCH_PRINT
        {
            get { return GetValue(OperatorLimit.LIMIT_FREEITEM_SALE_SEARCH_PRINT); }
        }
        /// <summary>
        /// 商品辅助项出库汇总导出
        /// </summary>
        public static bool LIMIT_FREEITEM_SALE_SEARCH_EXPORT
        {
            get { return GetValue(OperatorLimit.LIMIT_FREEITEM_SALE_SEARCH_EXPORT); }
        }

        #endregion

        #region 附件

        /// <summary>
        /// 附件上传
        /// </summary>
        public static bool LIMIT_ANNEX_UPLOAD
        {
            // Upload, download and delete of attachments are three lookups with no combined key.
            // Download can be allowed while upload and delete stay false.
            get { return GetValue(OperatorLimit.LIMIT_ANNEX_UPLOAD); }
        }
        /// <summary>
        /// 附件下载
        /// </summary>
        public static bool LIMIT_ANNEX_DOWNLOAD
        {
            get { return GetValue(OperatorLimit.LIMIT_ANNEX_DOWNLOAD); }
        }
        /// <summary>
        /// 附件删除
        /// </summary>
        public static bool LIMIT_ANNEX_DELETE
        {
            get { return GetValue(OperatorLimit.LIMIT_ANNEX_DELETE); }
        }
        #endregion

        #region 现金银行日记账
        /// <summary>
        /// 现金银行日记账报表
        /// </summary>
        public static bool LIMIT_ACCOUNT_CASHBANK_DAIRY_REPORT
        {
            // The cash and bank journal report uses the usual triple, with its name spelled
            // identically on both sides.
            get { return GetValue(OperatorLimit.LIMIT_ACCOUNT_CASHBANK_DAIRY_REPORT); }
        }
        /// <summary>
        /// 现金银行日记账报表-打印
        /// </summary>
        public static bool LIMIT_ACCOUNT_CASHBANK_DAIRY_REPORT_PRINT
        {
            get { return GetValue(OperatorLimit.LIMIT_ACCOUNT_CASHBANK_DAIRY_REPORT_PRINT); }
        }
        /// <summary>
        /// 现金银行日记账报表-导出
        /// </summary>
        public static bool LIMIT_ACCOUNT_CASHBANK_DAIRY_REPORT_EXPORT
        {
            get { return GetValue(OperatorLimit.LIMIT_ACCOUNT_CASHBANK_DAIRY_REPORT_EXPORT); }
        }
        #endregion

        #region 导入导出
        /// <summary>
        /// 销售订单导入
        /// </summary>
        public static bool LIMIT_SALE_IMPORT
        {
            // LIMIT_SALE_IMPORT and LIMIT_SALEORDER_IMPORT carry the same summary, as do
            // LIMIT_BUY_VCHTYPE_IMPORT and LIMIT_BUYORDER_IMPORT. Each still passes its own
            // OperatorLimit member, so they are distinct rights and a caller gets whichever one it
            // names.
            get { return GetValue(OperatorLimit.LIMIT_SALE_IMPORT); }
        }
        /// <summary>
        /// 采购订单导入
        /// </summary>
        public static bool LIMIT_BUY_VCHTYPE_IMPORT
        {
            get { return GetValue(OperatorLimit.LIMIT_BUY_VCHTYPE_IMPORT); }
        }
        /// <summary>
        /// 库存调拨单导入
        /// </summary>
        public static bool LIMIT_ALLOT_IMPORT
        {
            // Importing stock transfer bills has its own key. It is not tied to either order
            // import.
            get { return GetValue(OperatorLimit.LIMIT_ALLOT_IMPORT); }
        }
        #endregion

        #region 销售毛利分析表
        /// <summary>
        /// 销售毛利分析表-访问
        /// </summary>
        public static bool LIMIT_SALE_GROSSPROFIT_ANALYSIS
        {
            // Access to the gross profit analysis is a single lookup. Print or export on that
            // report is not covered by this key.
            get { return GetValue(OperatorLimit.LIMIT_SALE_GROSSPROFIT_ANALYSIS); }
        }
        #endregion

        #region  商品分类管理

        /// <summary>
        /// 商品分类管理-访问
        /// </summary>
        public static bool LIMIT_ITEMTYPE_CLASSIFY
        {
            // Goods category management has access, add, edit, delete and import keys. Import is
            // separate from add, so it can be refused to an operator who may still add categories.
            get { return GetValue(OperatorLimit.LIMIT_ITEMTYPE_CLASSIFY); }
        }
        /// <summary>
        /// 商品分类管理-添加
        /// </summary>
        public static bool LIMIT_ITEMTYPE_CLASSIFY_ADDNEW
        {
            get { return GetValue(OperatorLimit.LIMIT_ITEMTYPE_CLASSIFY_ADDNEW); }
        }
        /// <summary>
        /// 商品分类管理-编辑
        /// </summary>
        public static bool LIMIT_ITEMTYPE_CLASSIFY_EDIT
        {
            get { return GetValue(OperatorLimit.LIMIT_ITEMTYPE_CLASSIFY_EDIT); }
        }
        /// <summary>
        /// 商品分类管理-删除
        /// </summary>
        public static bool LIMIT_ITEMTYPE_CLASSIFY_DELETE
        {
            get { return GetValue(OperatorLimit.LIMIT_ITEMTYPE_CLASSIFY_DELETE); }
        }
        /// <summary>
        /// 商品分类管理-导入
        /// </summary>
        public static bool LIMIT_ITEMTYPE_CLASSIFY_IMPORT
        {
            get { return GetValue(OperatorLimit.LIMIT_ITEMTYPE_CLASSIFY_IMPORT); }
        }

        #endregion

        /// <summary>
        /// 商品余额表-访问权限
        /// </summary>
        public static bool LIMIT_ITEM_BALANCE
        {
            // The balance table and the balance detail table have separate triples. A right on
            // LIMIT_ITEM_BALANCE gives nothing on LIMIT_ITEM_BALANCE_DETAILS.
            get { return GetValue(OperatorLimit.LIMIT_ITEM_BALANCE); }
        }
        /// <summary>
        /// 商品余额表-访问权限---打印权限
        /// </summary>
        public static bool LIMIT_ITEM_BALANCE_PRINT
        {
            get { return GetValue(OperatorLimit.LIMIT_ITEM_BALANCE_PRINT); }
        }
        /// <summary>
        /// 商品余额表-访问权限--导出权限
        /// </summary>
        public static bool LIMIT_ITEM_BALANCE_EXPORT
        {
            get { return GetValue(OperatorLimit.LIMIT_ITEM_BALANCE_EXPORT); }
        }

        /// <summary>
        /// 定制个人首页访问权限
        /// </summary>
        public static bool LIMIT_PERSONAL_HOMEPAGE
        {
            get { return GetValue(OperatorLimit.LIMIT_PERSONAL_HOMEPAGE); }
        }
        /// <summary>
        /// 商品余额明细表-访问权限
        /// </summary>
        public static bool LIMIT_ITEM_BALANCE_DETAILS
        {
            get { return GetValue(OperatorLimit.LIMIT_ITEM_BALANCE_DETAILS); }
        }
        /// <summary>
        /// 商品余额明细表-访问权限-打印权限
        /// </summary>
        public static bool LIMIT_ITEM_BALANCE_DETAILS_PRINT
        {
            get { return GetValue(OperatorLimit.LIMIT_ITEM_BALANCE_DETAILS_PRINT); }
        }
        /// <summary>
        /// 商品余额明细表-访问权限-导出权限
        /// </summary>
        public static bool LIMIT_ITEM_BALANCE_DETAILS_EXPORT
        {
            get { return GetValue(OperatorLimit.LIMIT_ITEM_BALANCE_DETAILS_EXPORT); }
        }

        /// <summary>
        /// 核算方案设置复制权限
        /// </summary>
        public static bool LIMIT_REVIEW_SETTING_COPY
        {
            // Copying an accounting scheme setting is keyed on its own, apart from any right to
            // view or edit that setting.
            get { return GetValue(OperatorLimit.LIMIT_REVIEW_SETTING_COPY); }
        }

        /// <summary>
        /// 时价库存查询权限
        /// </summary>
        public static bool LIMIT_REALTIME_STOCK
        {
            get { return GetValue(OperatorLimit.LIMIT_REALTIME_STOCK); }
        }

        /// <summary>
        /// 价格参考权限
        /// </summary>
        public static bool LIMIT_PRICE_REFERENCE
        {
            get { return GetValue(OperatorLimit.LIMIT_PRICE_REFERENCE); }
        }

        /// <summary>
        /// 商品汇总单-访问权限
        /// </summary>
        public static bool LIMIT_ITEMS_SUMMARY
        {
            // The goods summary has the widest set of keys in this class: access, add, edit, add
            // parent group, stop, delete, print and export. Each is a single lookup.
            get { return GetValue(OperatorLimit.LIMIT_ITEMS_SUMMARY); }
        }
        /// <summary>
        ///商品汇总单-增加权限
        /// </summary>
        public static bool LIMIT_ITEMS_SUMMARY_ADDNEW
        {
            get { return GetValue(OperatorLimit.LIMIT_ITEMS_SUMMARY_ADDNEW); }
        }
        /// <summary>
        /// 商品汇总单-修改权限
        /// </summary>
        public static bool LIMIT_ITEMS_SUMMARY_EDIT
        {
            get { return GetValue(OperatorLimit.LIMIT_ITEMS_SUMMARY_EDIT); }
        }
        /// <summary>
        /// 商品汇总单-添加上级组权限
        /// </summary>
        public static bool LIMIT_ITEMS_SUMMARY_ADDSORT
        {
            get { return GetValue(OperatorLimit.LIMIT_ITEMS_SUMMARY_ADDSORT); }
        }
        /// <summary>
        /// 商品汇总单-停用权限
        /// </summary>
        public static bool LIMIT_ITEMS_SUMMARY_STOP
        {
            get { return GetValue(OperatorLimit.LIMIT_ITEMS_SUMMARY_STOP); }
        }
        /// <summary>
        /// 商品汇总单-删除权限
        /// </summary>
        public static bool LIMIT_ITEMS_SUMMARY_DELETE
        {
            get { return GetValue(OperatorLimit.LIMIT_ITEMS_SUMMARY_DELETE); }
        }
        /// <summary>
        /// 商品汇总单-打印权限
        /// </summary>
        public static bool LIMIT_ITEMS_SUMMARY_PRINT
        {
            get { return GetValue(OperatorLimit.LIMIT_ITEMS_SUMMARY_PRINT); }
        }
        /// <summary>
        /// 商品汇总单-导出权限
        /// </summary>
        public static bool LIMIT_ITEMS_SUMMARY_EXPORT
        {
            get { return GetValue(OperatorLimit.LIMIT_ITEMS_SUMMARY_EXPORT); }

        }

        /// <summary>
        /// 往来余额表-访问权限
        /// </summary>
        public static bool LIMIT_GATHERING_PAY_BALANCE
        {
            get { return GetValue(OperatorLimit.LIMIT_GATHERING_PAY_BALANCE); }

        }

        /// <summary>
        /// 核算期初数据导入
        /// </summary>
        public static bool LIMIT_INI_BILLS_IMPORT
        {
            // Importing opening data is separate from LIMIT_INI_BILLS and from the opening data
            // query keys. Neither view nor edit rights imply it.
            get { return GetValue(OperatorLimit.LIMIT_INI_BILLS_IMPORT); }
        }

        /// <summary>
        /// 销售订单导入
        /// </summary>
        public static bool LIMIT_SALEORDER_IMPORT
        {
            get { return GetValue(OperatorLimit.LIMIT_SALEORDER_IMPORT); }
        }

        /// <summary>
        /// 采购订单导入
        /// </summary>
        public static bool LIMIT_BUYORDER_IMPORT
        {
            get { return GetValue(OperatorLimit.LIMIT_BUYORDER_IMPORT); }
        }

        /// <summary>
        /// 批量盘库查询查看
        /// </summary>
        public static bool LIMIT_MULTISTOCK_SEARCH
        {
            // The batch stock query follows the usual view, print and export triple.
            get { return GetValue(OperatorLimit.LIMIT_MULTISTOCK_SEARCH); }
        }
        /// <summary>
        /// 批量盘库查询打印
        /// </summary>
        public static bool LIMIT_MULTISTOCK_SEARCH_PRINT
        {
            get { return GetValue(OperatorLimit.LIMIT_MULTISTOCK_SEARCH_PRINT); }
        }
        /// <summary>
        /// 批量盘库查询导出
        /// </summary>
        public static bool LIMIT_MULTISTOCK_SEARCH_EXPORT
        {
            get { return GetValue(OperatorLimit.LIMIT_MULTISTOCK_SEARCH_EXPORT); }
        }

        /// <summary>
        /// 批量核算日期
        /// </summary>
        public static bool LIMIT_UPDATE_BILLDATE
        {
            // Batch changes to the accounting date are guarded by this single key.
            get { return GetValue(OperatorLimit.LIMIT_UPDATE_BILLDATE); }
        }

        /// <summary>
        /// 重启服务器
        /// </summary>
        public static bool LIMIT_RESTART
        {
            // Restarting the server goes through the same one-bool lookup as viewing a report.
            // This getter adds no further check, so anything beyond a true result has to come from
            // the caller.
            get { return GetValue(OperatorLimit.LIMIT_RESTART); }
        }

        /// <summary>
        /// 物流对账导入
        /// </summary>
        public static bool LIMIT_WXLOAD_DALEDETAIL
        {
            // LIMIT_WXLOAD_DALEDETAIL and LIMIT_BXLOAD_DALEDETAIL share a summary but read
            // different OperatorLimit members. One can be true while the other is false.
            get { return GetValue(OperatorLimit.LIMIT_WXLOAD_DALEDETAIL); }
        }
        /// <summary>
        /// 物流对账导入
        /// </summary>
        public static bool LIMIT_BXLOAD_DALEDETAIL
        {
            get { return GetValue(OperatorLimit.LIMIT_BXLOAD_DALEDETAIL); }
        }

        /// <summary>
        /// 会计期初往来账单
        /// </summary>
        public static bool LIMIT_INI_INNERAR
        {
            // The accounting opening bill has its own triple, separate from the LIMIT_INI_BILLS
            // keys despite the similar prefix.
            get { return GetValue(OperatorLimit.LIMIT_INI_INNERAR); }
        }
        /// <summary>
        /// 会计期初往来账单-打印
        /// </summary>
        public static bool LIMIT_INI_INNERAR_PRINT
        {
            get { return GetValue(OperatorLimit.LIMIT_INI_INNERAR_PRINT); }
        }
        /// <summary>
        /// 会计期初往来账单-导出
        /// </summary>
        public static bool LIMIT_INI_INNERAR_EXPORT
        {
            get { return GetValue(OperatorLimit.LIMIT_INI_INNERAR_EXPORT); }
        }

        /// <summary>
        /// 会计科目余额比对
        /// </summary>
        public static bool LIMIT_CHECK_ACACCOUNT
        {
            // Comparing account balances is a single key, read like the rest.
            get { return GetValue(OperatorLimit.LIMIT_CHECK_ACACCOUNT); }
        }

        #region 外地销售统计
        /// <summary>
        /// 外地销售统计
        /// </summary>
        public static bool LIMIT_AREATYPE_SALE_DIST
        {
            // Out-of-area sales statistics use the usual view, print and export triple.
            get { return GetValue(OperatorLimit.LIMIT_AREATYPE_SALE_DIST); }
        }

        /// <summary>
        /// 外地销售统计-打印
        /// </summary>
        public static bool LIMIT_AREATYPE_SALE_DIST_PRINT
        {
            get { return GetValue(OperatorLimit.LIMIT_AREATYPE_SALE_DIST_PRINT); }
        }

        /// <summary>
        /// 外地销售统计-导出
        /// </summary>
        public static bool LIMIT_AREATYPE_SALE_DIST_EXPORT
        {
            get { return GetValue(OperatorLimit.LIMIT_AREATYPE_SALE_DIST_EXPORT); }
        }
        #endregion

        #region 固定资产类别

        /// <summary>
        /// 固定资产类别
        /// </summary>
        public static bool LIMIT_FIXED_TYPE
        {
            // Asset category keys end in _ADD, _MODIFY and _DEL, not the _ADDNEW, _EDIT and
            // _DELETE used by the asset card keys. Searches by suffix need both forms.
            get { return GetValue(OperatorLimit.LIMIT_FIXED_TYPE); }
        }
        /// <summary>
        /// 固定资产类别_增加权限
        /// </summary>
        public static bool LIMIT_FIXED_TYPE_ADD
        {
            get { return GetValue(OperatorLimit.LIMIT_FIXED_TYPE_ADD); }
        }
        /// <summary>
        /// 固定资产类别_修改权限
        /// </summary>
        public static bool LIMIT_FIXED_TYPE_MODIFY
        {
            get { return GetValue(OperatorLimit.LIMIT_FIXED_TYPE_MODIFY); }
        }
        /// <summary>
        /// 固定资产类别_删除权限
        /// </summary>
        public static bool LIMIT_FIXED_TYPE_DEL
        {
            get { return GetValue(OperatorLimit.LIMIT_FIXED_TYPE_DEL); }
        }
        /// <summary>
        /// 固定资产类别_停用权限
        /// </summary>
        public static bool LIMIT_FIXED_TYPE_STOP
        {
            // Stopping a category is independent of deleting it, as with the card and allocation
            // keys.
            get { return GetValue(OperatorLimit.LIMIT_FIXED_TYPE_STOP); }
        }
        /// <summary>
        /// 固定资产类别_打印
        /// </summary>
        public static bool LIMIT_FIXED_TYPE_PRINT
        {
            get { return GetValue(OperatorLimit.LIMIT_FIXED_TYPE_PRINT); }
        }
        /// <summary>
        /// 固定资产类别_导出
        /// </summary>
        public static bool LIMIT_FIXED_TYPE_EXPORT
        {
            // Every property here reads exactly one right. A new right needs a matching
            // OperatorLimit member before its getter can compile.
            get { return GetValue(OperatorLimit.LIMIT_FIXED_TYPE_EXPORT); }
        }
        #endregion
    }
}
