/*
 * Exposes the signed-in operator's permissions as read-only static bool properties of Limit, one
 * property per permission key. Every getter works the same way: it passes the OperatorLimit member
 * of the same name to GetValue and returns that answer unchanged. The class adds no caching,
 * combining or defaulting of its own. Related rights, such as a report's query, print and export,
 * are separate keys, and no getter reads another, so a caller that needs two conditions must check
 * both properties. No getter depends on another or keeps state, so properties can be read in any
 * order and any number of times.
 */
using ElreRia.Common;


namespace ElreRia
{
    public static partial class Limit
    {
        /// <summary>
        /// 商品查询
        /// </summary>
        public static bool LIMIT_PTYPE_SALETYPE_FX_QUERY
        {
            // The result comes straight from GetValue. This getter adds no fallback for an
            // operator who lacks the key, so whatever GetValue returns in that case is what the
            // caller sees.
            get { return GetValue(OperatorLimit.LIMIT_PTYPE_SALETYPE_FX_QUERY); }
        }

        /// <summary>
        /// The print right is its own key, and this getter never consults
        /// LIMIT_PTYPE_SALETYPE_FX_QUERY. Nothing here stops it from being true while the query
        /// flag is false, so a caller that wants printing only after querying must test both flags.
        /// </summary>
        public static bool LIMIT_PTYPE_SALETYPE_FX_QUERY_PRINT
        {
            get { return GetValue(OperatorLimit.LIMIT_PTYPE_SALETYPE_FX_QUERY_PRINT); }
        }

        /// <summary>
        /// Export is likewise independent of print. For example, query true, print false and export
        /// true are three separate answers, and each is returned as GetValue gives it; export is
        /// never derived from print.
        /// </summary>
        public static bool LIMIT_PTYPE_SALETYPE_FX_QUERY_EXPORT
        {
            get { return GetValue(OperatorLimit.LIMIT_PTYPE_SALETYPE_FX_QUERY_EXPORT); }
        }

        /// <summary>
        /// 员工查询
        /// </summary>
        public static bool LIMIT_EMPLOYEE_SALETYPE_FX_QUERY
        {
            // The employee group repeats the product group's three-key layout of query, print and
            // export, each passed to GetValue on its own.
            get { return GetValue(OperatorLimit.LIMIT_EMPLOYEE_SALETYPE_FX_QUERY); }
        }

        /// <summary>
        /// The name differs from the product print key only in the EMPLOYEE part. Copying a line
        /// between the groups without changing that part would compile and then silently check the
        /// other group's right.
        /// </summary>
        public static bool LIMIT_EMPLOYEE_SALETYPE_FX_QUERY_PRINT
        {
            get { return GetValue(OperatorLimit.LIMIT_EMPLOYEE_SALETYPE_FX_QUERY_PRINT); }
        }

        /// <summary>
        /// Like every getter here, this one has no setter, so callers cannot grant or revoke the
        /// right through Limit. They can only read it.
        /// </summary>
        public static bool LIMIT_EMPLOYEE_SALETYPE_FX_QUERY_EXPORT
        {
            get { return GetValue(OperatorLimit.LIMIT_EMPLOYEE_SALETYPE_FX_QUERY_EXPORT); }
        }

        /// <summary>
        /// 单品采购明细
        /// </summary>
        public static bool LIMIT_SINGLE_PTYPE_ANLI_BUY_QUERY
        {
            // Each read calls GetValue again, because no property has a backing field. If
            // GetValue's answer changes, the next read sees the new value without any reset of
            // this class.
            get { return GetValue(OperatorLimit.LIMIT_SINGLE_PTYPE_ANLI_BUY_QUERY); }
        }

        /// <summary>
        /// This is the print flag for the single-product purchase detail. It reads only its own
        /// key, independent of the query flag above.
        /// </summary>
        public static bool LIMIT_SINGLE_PTYPE_ANLI_BUY_QUERY_PRINT
        {
            get { return GetValue(OperatorLimit.LIMIT_SINGLE_PTYPE_ANLI_BUY_QUERY_PRINT); }
        }

        /// <summary>
        /// This is the export flag for the same report. A caller that hides export when query is
        /// denied has to apply that rule itself.
        /// </summary>
        public static bool LIMIT_SINGLE_PTYPE_ANLI_BUY_QUERY_EXPORT
        {
            get { return GetValue(OperatorLimit.LIMIT_SINGLE_PTYPE_ANLI_BUY_QUERY_EXPORT); }
        }

        /// <summary>
        /// 库存进销明细
        /// </summary>
        public static bool LIMIT_STOCK_JY_SUM_QUERY
        {
            // The stock detail group uses the same three-key layout with the _QUERY suffix. Its
            // print and export keys append to the full query name.
            get { return GetValue(OperatorLimit.LIMIT_STOCK_JY_SUM_QUERY); }
        }

        public static bool LIMIT_STOCK_JY_SUM_QUERY_PRINT
        {
            get { return GetValue(OperatorLimit.LIMIT_STOCK_JY_SUM_QUERY_PRINT); }
        }

        public static bool LIMIT_STOCK_JY_SUM_QUERY_EXPORT
        {
            get { return GetValue(OperatorLimit.LIMIT_STOCK_JY_SUM_QUERY_EXPORT); }
        }

        /// <summary>
        /// 应收应付汇总
        /// </summary>
        public static bool LIMIT_YSYF_TOTAL_QUERY
        {
            // This is the base key for the receivable and payable summary. Its print and export
            // keys follow the same append-to-_QUERY pattern.
            get { return GetValue(OperatorLimit.LIMIT_YSYF_TOTAL_QUERY); }
        }

        public static bool LIMIT_YSYF_TOTAL_QUERY_PRINT
        {
            get { return GetValue(OperatorLimit.LIMIT_YSYF_TOTAL_QUERY_PRINT); }
        }

        /// <summary>
        /// Print and export here are independent keys. The same operator may hold either one
        /// without the other.
        /// </summary>
        public static bool LIMIT_YSYF_TOTAL_QUERY_EXPORT
        {
            get { return GetValue(OperatorLimit.LIMIT_YSYF_TOTAL_QUERY_EXPORT); }
        }

        /// <summary>
        /// 会员生日
        /// </summary>
        public static bool LIMIT_NVIP_BIRTHDAY
        {
            // Unlike the report groups above, this key has no _QUERY suffix. LIMIT_NVIP_BIRTHDAY
            // itself opens the group, and its print and export keys append directly to it.
            get { return GetValue(OperatorLimit.LIMIT_NVIP_BIRTHDAY); }
        }

        public static bool LIMIT_NVIP_BIRTHDAY_PRINT
        {
            get { return GetValue(OperatorLimit.LIMIT_NVIP_BIRTHDAY_PRINT); }
        }

        public static bool LIMIT_NVIP_BIRTHDAY_EXPORT
        {
            get { return GetValue(OperatorLimit.LIMIT_NVIP_BIRTHDAY_EXPORT); }
        }

        /// <summary>
        /// 库存积压分析
        /// </summary>
        public static bool LIMIT_STOCKAGE_ANALYSE_DETAIL_QUERY
        {
            // In this group, print and export replace QUERY rather than append to it, so the key
            // is …_DETAIL_PRINT, not …_DETAIL_QUERY_PRINT. A new flag here must follow that
            // spelling, because it has to name an existing OperatorLimit member or the file will
            // not compile.
            get { return GetValue(OperatorLimit.LIMIT_STOCKAGE_ANALYSE_DETAIL_QUERY); }
        }

        public static bool LIMIT_STOCKAGE_ANALYSE_DETAIL_PRINT
        {
            get { return GetValue(OperatorLimit.LIMIT_STOCKAGE_ANALYSE_DETAIL_PRINT); }
        }

        public static bool LIMIT_STOCKAGE_ANALYSE_DETAIL_EXPORT
        {
            get { return GetValue(OperatorLimit.LIMIT_STOCKAGE_ANALYSE_DETAIL_EXPORT); }
        }

        /// <summary>
        /// 商品综合查询
        /// </summary>
        public static bool LIMIT_GOODS_SEARCH_DETAIL_QUERY
        {
            // The goods search group uses the same replace-QUERY spelling as the stock-age group
            // above. The three keys are separate, and each is passed to GetValue alone.
            get { return GetValue(OperatorLimit.LIMIT_GOODS_SEARCH_DETAIL_QUERY); }
        }

        public static bool LIMIT_GOODS_SEARCH_DETAIL_PRINT
        {
            get { return GetValue(OperatorLimit.LIMIT_GOODS_SEARCH_DETAIL_PRINT); }
        }

        public static bool LIMIT_GOODS_SEARCH_DETAIL_EXPORT
        {
            get { return GetValue(OperatorLimit.LIMIT_GOODS_SEARCH_DETAIL_EXPORT); }
        }

        /// <summary>
        /// 商品调拨在途
        /// </summary>
        public static bool LIMIT_VIRTUALSTOCKSTATUS_DETAIL_QUERY
        {
            // This is the query key for goods in transit between stores. It is named after
            // VIRTUALSTOCKSTATUS rather than after transfers, so search by this key when tracing
            // where the right is checked.
            get { return GetValue(OperatorLimit.LIMIT_VIRTUALSTOCKSTATUS_DETAIL_QUERY); }
        }

        public static bool LIMIT_VIRTUALSTOCKSTATUS_DETAIL_PRINT
        {
            get { return GetValue(OperatorLimit.LIMIT_VIRTUALSTOCKSTATUS_DETAIL_PRINT); }
        }

        public static bool LIMIT_VIRTUALSTOCKSTATUS_DETAIL_EXPORT
        {
            get { return GetValue(OperatorLimit.LIMIT_VIRTUALSTOCKSTATUS_DETAIL_EXPORT); }
        }

        /// <summary>
        /// 商品批次查询
        /// </summary>
        public static bool LIMIT_MUTI_GOODS_SEAL_DETAIL_QUERY
        {
            // The batch goods group keeps the MUTI spelling as it stands. The getter must use the
            // exact OperatorLimit member name, so correcting the spelling in one place alone would
            // break the build.
            get { return GetValue(OperatorLimit.LIMIT_MUTI_GOODS_SEAL_DETAIL_QUERY); }
        }

        public static bool LIMIT_MUTI_GOODS_SEAL_DETAIL_PRINT
        {
            get { return GetValue(OperatorLimit.LIMIT_MUTI_GOODS_SEAL_DETAIL_PRINT); }
        }

        public static bool LIMIT_MUTI_GOODS_SEAL_DETAIL_EXPORT
        {
            get { return GetValue(OperatorLimit.LIMIT_MUTI_GOODS_SEAL_DETAIL_EXPORT); }
        }


        /// <summary>
        /// This is the base key for cash-flow items. Its add, edit, sort, delete, print and export
        /// keys are declared much further down, and none of their getters reads this base flag.
        /// </summary>
        public static bool LIMIT_CASHFLOW_BASE
        {
            get { return GetValue(OperatorLimit.LIMIT_CASHFLOW_BASE); }
        }

        /// <summary>
        /// This is a single flag with no print or export companion in this class. Callers get only
        /// the one yes or no answer from GetValue.
        /// </summary>
        public static bool LIMIT_RETURNSWAP
        {
            get { return GetValue(OperatorLimit.LIMIT_RETURNSWAP); }
        }

        /// <summary>
        /// This key is separate from LIMIT_RETURNSWAP, and this getter reads only its own key. Any
        /// rule that the pass right counts only for operators who also hold LIMIT_RETURNSWAP is
        /// left to the caller.
        /// </summary>
        public static bool LIMIT_RETURNSWAP_BEYONDPEROID_PASS
        {
            get { return GetValue(OperatorLimit.LIMIT_RETURNSWAP_BEYONDPEROID_PASS); }
        }

        /// <summary>
        /// 凭证管理
        /// </summary>
        public static bool LIMIT_VOUCHER_BASE
        {
            // LIMIT_VOUCHER_BASE and the LIMIT_VOURCH_* keys further down are different
            // OperatorLimit members with different spellings. Picking the wrong one compiles
            // without complaint but checks a different permission.
            get { return GetValue(OperatorLimit.LIMIT_VOUCHER_BASE); }
        }

        /// <summary>
        /// 币种管理
        /// </summary>
        public static bool LIMIT_CURRENCY_BASE
        {
            // This is the base key for currency management. Its add, edit and delete keys follow
            // shortly, and its print and export keys appear near the end of the class.
            get { return GetValue(OperatorLimit.LIMIT_CURRENCY_BASE); }
        }

        /// <summary>
        /// 往来单位类别维护
        /// </summary>
        public static bool LIMIT_BALANCETYPE_BASE
        {
            // This is the base key for the business-unit category screen. Its add and edit keys
            // follow shortly, but its delete key is declared far below, after the custom report
            // flags.
            get { return GetValue(OperatorLimit.LIMIT_BALANCETYPE_BASE); }
        }

        /// <summary>
        /// 审核模板管理
        /// </summary>
        public static bool LIMIT_AUDITTEMPLATE_BASE
        {
            // This is the base key for audit templates. Its add, edit and delete keys sit in a
            // later block next to the account keys.
            get { return GetValue(OperatorLimit.LIMIT_AUDITTEMPLATE_BASE); }
        }

        /// <summary>
        /// 会计科目管理
        /// </summary>
        public static bool LIMIT_ACCOUNT_BASE
        {
            // This is the base key for accounting subjects. It is one of the few groups that also
            // has an ADDSORT key, declared with its other action keys further down.
            get { return GetValue(OperatorLimit.LIMIT_ACCOUNT_BASE); }
        }

        /// <summary>
        /// 某凭证管理新增权限
        /// </summary>
        public static bool LIMIT_VOUCHER_BASE_ADDNEW
        {
            // The add, edit and delete rights below are independent of LIMIT_VOUCHER_BASE. An
            // operator may hold an action key while lacking the base key, and this class reports
            // each value as it is.
            get { return GetValue(OperatorLimit.LIMIT_VOUCHER_BASE_ADDNEW); }
        }

        /// <summary>
        /// 某凭证管理修改权限
        /// </summary>
        public static bool LIMIT_VOUCHER_BASE_EDIT
        {
            get { return GetValue(OperatorLimit.LIMIT_VOUCHER_BASE_EDIT); }
        }

        /// <summary>
        /// 某凭证管理删除权限
        /// </summary>
        public static bool LIMIT_VOUCHER_BASE_DELETE
        {
            // Voucher management has no ADDSORT or STOP key here, unlike the cash-flow, account
            // and business-unit groups. Only add, edit, delete, print and export exist for it.
            get { return GetValue(OperatorLimit.LIMIT_VOUCHER_BASE_DELETE); }
        }

        /// <summary>
        /// 币种管理新增权限
        /// </summary>
        public static bool LIMIT_CURRENCY_BASE_ADDNEW
        {
            // The currency action keys mirror the voucher ones: add, edit and delete, each read
            // separately through GetValue.
            get { return GetValue(OperatorLimit.LIMIT_CURRENCY_BASE_ADDNEW); }
        }

        /// <summary>
        /// 币种管理修改权限
        /// </summary>
        public static bool LIMIT_CURRENCY_BASE_EDIT
        {
            get { return GetValue(OperatorLimit.LIMIT_CURRENCY_BASE_EDIT); }
        }

        /// <summary>
        /// 币种管理删除权限
        /// </summary>
        public static bool LIMIT_CURRENCY_BASE_DELETE
        {
            get { return GetValue(OperatorLimit.LIMIT_CURRENCY_BASE_DELETE); }
        }

        /// <summary>
        /// 往来单位类别维护新增权限
        /// </summary>
        public static bool LIMIT_BALANCETYPE_BASE_ADDNEW
        {
            // This is the add right for business-unit categories. It sits apart from its delete
            // key, because declaration order has no effect on static properties.
            get { return GetValue(OperatorLimit.LIMIT_BALANCETYPE_BASE_ADDNEW); }
        }

        /// <summary>
        /// 往来单位类别维护修改权限
        /// </summary>
        public static bool LIMIT_BALANCETYPE_BASE_EDIT
        {
            get { return GetValue(OperatorLimit.LIMIT_BALANCETYPE_BASE_EDIT); }
        }

        /// <summary>
        /// 连续打印
        /// </summary>
        public static bool LIMIT_VCH_SEARCH_CONTINOUSPRINT
        {
            // This is a standalone flag for continuous printing from the voucher search screen. It
            // does not read LIMIT_VOURCH_SEARCH_PRINT or any other print key.
            get { return GetValue(OperatorLimit.LIMIT_VCH_SEARCH_CONTINOUSPRINT); }
        }


        /// <summary>
        /// 往来对账明细
        /// </summary>
        public static bool LIMIT_BILL_BTYPEDETAIL
        {
            // This is a single flag for the reconciliation detail screen, with no print or export
            // keys in this class.
            get { return GetValue(OperatorLimit.LIMIT_BILL_BTYPEDETAIL); }
        }

        /// <summary>
        /// 往来对账追加打印次数
        /// </summary>
        public static bool LIMIT_BILL_ADDPRINTCOUNT
        {
            // This flag grants extra print counts on reconciliation bills. It is read on its own
            // and is not tied to LIMIT_BILL_BTYPEDETAIL by this code.
            get { return GetValue(OperatorLimit.LIMIT_BILL_ADDPRINTCOUNT); }
        }

        /// <summary>
        /// 往来商品售价导入
        /// </summary>
        public static bool LIMIT_STYPEPRICE_IMPORT
        {
            // The import and copy rights for unit-specific sale prices are two distinct keys.
            // Holding one implies nothing about the other here.
            get { return GetValue(OperatorLimit.LIMIT_STYPEPRICE_IMPORT); }
        }

        /// <summary>
        /// 往来商品售价复制
        /// </summary>
        public static bool LIMIT_STYPEPRICE_COPY
        {
            get { return GetValue(OperatorLimit.LIMIT_STYPEPRICE_COPY); }
        }

        /// <summary>
        /// 商品责任人管理
        /// </summary>
        public static bool LIMIT_PTYPE_FREEITEM
        {
            // This is a single key for goods responsibility management. It is named FREEITEM, so
            // search by that name when tracing where it is used.
            get { return GetValue(OperatorLimit.LIMIT_PTYPE_FREEITEM); }
        }


        /// <summary>
        /// 凭证账单员权限
        /// </summary>
        public static bool LIMIT_VOURCH_BILL
        {
            // This is the base key of the LIMIT_VOURCH_* bill group. Do not confuse it with
            // LIMIT_VOUCHER_BASE, which is a separate member despite the similar meaning.
            get { return GetValue(OperatorLimit.LIMIT_VOURCH_BILL); }
        }

        /// <summary>
        /// 凭证账单员损益审核权限
        /// </summary>
        public static bool LIMIT_VOURCH_BILL_PASS
        {
            // The audit-pass right is its own key. It can be checked without LIMIT_VOURCH_BILL,
            // and this getter never combines the two.
            get { return GetValue(OperatorLimit.LIMIT_VOURCH_BILL_PASS); }
        }

        /// <summary>
        /// 装车账单员权限
        /// </summary>
        public static bool LIMIT_LOAD_VOURCH_BILL
        {
            // The load bill key carries a LOAD prefix but belongs to the same VOURCH spelling
            // family. It is independent of the plain bill key above it.
            get { return GetValue(OperatorLimit.LIMIT_LOAD_VOURCH_BILL); }
        }

        /// <summary>
        /// 凭证账单员打印
        /// </summary>
        public static bool LIMIT_VOURCH_BILL_PRINT
        {
            // The print and export keys for the bill group append to LIMIT_VOURCH_BILL and do not
            // read it.
            get { return GetValue(OperatorLimit.LIMIT_VOURCH_BILL_PRINT); }
        }

        /// <summary>
        /// 凭证账单员导出
        /// </summary>
        public static bool LIMIT_VOURCH_BILL_EXPORT
        {
            get { return GetValue(OperatorLimit.LIMIT_VOURCH_BILL_EXPORT); }
        }



        /// <summary>
        /// 凭证查询
        ///</summary>
        public static bool LIMIT_VOURCH_SEARCH
        {
            // The voucher search group returns query, print and export as three separate answers
            // from GetValue.
            get { return GetValue(OperatorLimit.LIMIT_VOURCH_SEARCH); }
        }


        /// <summary>
        /// 凭证查询打印
        ///</summary>
        public static bool LIMIT_VOURCH_SEARCH_PRINT
        {
            get { return GetValue(OperatorLimit.LIMIT_VOURCH_SEARCH_PRINT); }
        }

        /// <summary>
        /// 凭证查询导出
        ///</summary>
        public static bool LIMIT_VOURCH_SEARCH_EXPORT
        {
            get { return GetValue(OperatorLimit.LIMIT_VOURCH_SEARCH_EXPORT); }
        }


        /// <summary>
        /// 总分类账
        ///</summary>
        public static bool LIMIT_GENERAL_LEDGER
        {
            // The general ledger group follows the query-print-export pattern without a _QUERY
            // suffix: the base key is the ledger name itself.
            get { return GetValue(OperatorLimit.LIMIT_GENERAL_LEDGER); }
        }


        /// <summary>
        /// 总分类账打印
        ///</summary>
        public static bool LIMIT_GENERAL_LEDGER_PRINT
        {
            get { return GetValue(OperatorLimit.LIMIT_GENERAL_LEDGER_PRINT); }
        }

        /// <summary>
        /// 总分类账导出
        ///</summary>
        public static bool LIMIT_GENERAL_LEDGER_EXPORT
        {
            get { return GetValue(OperatorLimit.LIMIT_GENERAL_LEDGER_EXPORT); }
        }


        /// <summary>
        /// 明细分类账
        ///</summary>
        public static bool LIMIT_DETAIL_LEDGER
        {
            // This is the detail ledger base key. Its print and export keys append to it in the
            // same way as the general ledger keys.
            get { return GetValue(OperatorLimit.LIMIT_DETAIL_LEDGER); }
        }


        /// <summary>
        /// 明细分类账打印
        ///</summary>
        public static bool LIMIT_DETAIL_LEDGER_PRINT
        {
            get { return GetValue(OperatorLimit.LIMIT_DETAIL_LEDGER_PRINT); }
        }

        /// <summary>
        /// 明细分类账导出
        ///</summary>
        public static bool LIMIT_DETAIL_LEDGER_EXPORT
        {
            get { return GetValue(OperatorLimit.LIMIT_DETAIL_LEDGER_EXPORT); }
        }


        /// <summary>
        /// 总分类账(核算)
        ///</summary>
        public static bool LIMIT_CHECK_GENERAL_LEDGER
        {
            // The CHECK_ ledgers are different OperatorLimit members from the plain ledgers above.
            // Holding LIMIT_GENERAL_LEDGER implies nothing about LIMIT_CHECK_GENERAL_LEDGER in
            // this code.
            get { return GetValue(OperatorLimit.LIMIT_CHECK_GENERAL_LEDGER); }
        }


        /// <summary>
        /// 总分类账(核算)打印
        ///</summary>
        public static bool LIMIT_CHECK_GENERAL_LEDGER_PRINT
        {
            get { return GetValue(OperatorLimit.LIMIT_CHECK_GENERAL_LEDGER_PRINT); }
        }

        /// <summary>
        /// 总分类账(核算)导出
        ///</summary>
        public static bool LIMIT_CHECK_GENERAL_LEDGER_EXPORT
        {
            get { return GetValue(OperatorLimit.LIMIT_CHECK_GENERAL_LEDGER_EXPORT); }
        }


        /// <summary>
        /// 明细分类账(核算)
        ///</summary>
        public static bool LIMIT_CHECK_DETAIL_LEDGER
        {
            // This is the CHECK_ detail ledger key, independent of both LIMIT_DETAIL_LEDGER and
            // the CHECK_ general ledger key.
            get { return GetValue(OperatorLimit.LIMIT_CHECK_DETAIL_LEDGER); }
        }


        /// <summary>
        /// 明细分类账(核算)打印
        ///</summary>
        public static bool LIMIT_CHECK_DETAIL_LEDGER_PRINT
        {
            get { return GetValue(OperatorLimit.LIMIT_CHECK_DETAIL_LEDGER_PRINT); }
        }

        /// <summary>
        /// 明细分类账(核算)导出
        ///</summary>
        public static bool LIMIT_CHECK_DETAIL_LEDGER_EXPORT
        {
            get { return GetValue(OperatorLimit.LIMIT_CHECK_DETAIL_LEDGER_EXPORT); }
        }


        /// <summary>
        /// 多栏账
        ///</summary>
        public static bool LIMIT_MULTICOLUMN_LEDGER
        {
            // The multi-column ledger group has the same three-key layout, with each key read on
            // its own.
            get { return GetValue(OperatorLimit.LIMIT_MULTICOLUMN_LEDGER); }
        }


        /// <summary>
        /// 多栏账打印
        ///</summary>
        public static bool LIMIT_MULTICOLUMN_LEDGER_PRINT
        {
            get { return GetValue(OperatorLimit.LIMIT_MULTICOLUMN_LEDGER_PRINT); }
        }

        /// <summary>
        /// 多栏账导出
        ///</summary>
        public static bool LIMIT_MULTICOLUMN_LEDGER_EXPORT
        {
            get { return GetValue(OperatorLimit.LIMIT_MULTICOLUMN_LEDGER_EXPORT); }
        }


        /// <summary>
        /// 科目余额表
        ///</summary>
        public static bool LIMIT_SUBJECT_BALANCE
        {
            // The subject balance table follows the same layout. Print and export do not depend on
            // this base key.
            get { return GetValue(OperatorLimit.LIMIT_SUBJECT_BALANCE); }
        }


        /// <summary>
        /// 科目余额表打印
        ///</summary>
        public static bool LIMIT_SUBJECT_BALANCE_PRINT
        {
            get { return GetValue(OperatorLimit.LIMIT_SUBJECT_BALANCE_PRINT); }
        }

        /// <summary>
        /// 科目余额表导出
        ///</summary>
        public static bool LIMIT_SUBJECT_BALANCE_EXPORT
        {
            get { return GetValue(OperatorLimit.LIMIT_SUBJECT_BALANCE_EXPORT); }
        }


        /// <summary>
        /// 试算平衡表
        ///</summary>
        public static bool LIMIT_TRAIL_BALANCE
        {
            // The trial balance keys keep the TRAIL spelling as it stands. They must match the
            // OperatorLimit member names exactly.
            get { return GetValue(OperatorLimit.LIMIT_TRAIL_BALANCE); }
        }


        /// <summary>
        /// 试算平衡表打印
        ///</summary>
        public static bool LIMIT_TRAIL_BALANCE_PRINT
        {
            get { return GetValue(OperatorLimit.LIMIT_TRAIL_BALANCE_PRINT); }
        }

        /// <summary>
        /// 试算平衡表导出
        ///</summary>
        public static bool LIMIT_TRAIL_BALANCE_EXPORT
        {
            get { return GetValue(OperatorLimit.LIMIT_TRAIL_BALANCE_EXPORT); }
        }


        /// <summary>
        /// 日报表查询
        ///</summary>
        public static bool LIMIT_DAY_REPORTQUERY
        {
            // The daily report group is spelled REPORTQUERY as one word. Its print and export keys
            // append to that word.
            get { return GetValue(OperatorLimit.LIMIT_DAY_REPORTQUERY); }
        }


        /// <summary>
        /// 日报表查询打印
        ///</summary>
        public static bool LIMIT_DAY_REPORTQUERY_PRINT
        {
            get { return GetValue(OperatorLimit.LIMIT_DAY_REPORTQUERY_PRINT); }
        }

        /// <summary>
        /// 日报表查询导出
        ///</summary>
        public static bool LIMIT_DAY_REPORTQUERY_EXPORT
        {
            get { return GetValue(OperatorLimit.LIMIT_DAY_REPORTQUERY_EXPORT); }
        }


        /// <summary>
        /// 项目辅助账（汇总表）
        ///</summary>
        public static bool LIMIT_PROJECT_BALANCE
        {
            // The four project ledgers, BALANCE, DETAILS, COMBINATION and SUBJECT, are four
            // independent key families. Each has its own query, print and export flags, and none
            // reads another.
            get { return GetValue(OperatorLimit.LIMIT_PROJECT_BALANCE); }
        }


        /// <summary>
        /// 项目辅助账（汇总表）打印
        ///</summary>
        public static bool LIMIT_PROJECT_BALANCE_PRINT
        {
            get { return GetValue(OperatorLimit.LIMIT_PROJECT_BALANCE_PRINT); }
        }

        /// <summary>
        /// 项目辅助账（汇总表）导出
        ///</summary>
        public static bool LIMIT_PROJECT_BALANCE_EXPORT
        {
            get { return GetValue(OperatorLimit.LIMIT_PROJECT_BALANCE_EXPORT); }
        }


        /// <summary>
        /// 项目辅助账（明细表）
        ///</summary>
        public static bool LIMIT_PROJECT_DETAILS
        {
            // DETAILS is plural here. The getter uses that exact spelling, so a new key for this
            // table must keep it.
            get { return GetValue(OperatorLimit.LIMIT_PROJECT_DETAILS); }
        }


        /// <summary>
        /// 项目辅助账（明细表）打印
        ///</summary>
        public static bool LIMIT_PROJECT_DETAILS_PRINT
        {
            get { return GetValue(OperatorLimit.LIMIT_PROJECT_DETAILS_PRINT); }
        }

        /// <summary>
        /// 项目辅助账（明细表）导出
        ///</summary>
        public static bool LIMIT_PROJECT_DETAILS_EXPORT
        {
            get { return GetValue(OperatorLimit.LIMIT_PROJECT_DETAILS_EXPORT); }
        }


        /// <summary>
        /// 项目辅助账（组合表）
        ///</summary>
        public static bool LIMIT_PROJECT_COMBINATION
        {
            // The combination table's keys are separate from the summary and detail tables.
            // Granting one table grants nothing for the others through this class.
            get { return GetValue(OperatorLimit.LIMIT_PROJECT_COMBINATION); }
        }


        /// <summary>
        /// 项目辅助账（组合表）打印
        ///</summary>
        public static bool LIMIT_PROJECT_COMBINATION_PRINT
        {
            get { return GetValue(OperatorLimit.LIMIT_PROJECT_COMBINATION_PRINT); }
        }

        /// <summary>
        /// 项目辅助账（组合表）导出
        ///</summary>
        public static bool LIMIT_PROJECT_COMBINATION_EXPORT
        {
            get { return GetValue(OperatorLimit.LIMIT_PROJECT_COMBINATION_EXPORT); }
        }


        /// <summary>
        /// 项目辅助账（科目表）
        ///</summary>
        public static bool LIMIT_PROJECT_SUBJECT
        {
            // The subject table is the last of the four project families. It follows the same
            // three-key layout.
            get { return GetValue(OperatorLimit.LIMIT_PROJECT_SUBJECT); }
        }


        /// <summary>
        /// 项目辅助账（科目表）打印
        ///</summary>
        public static bool LIMIT_PROJECT_SUBJECT_PRINT
        {
            get { return GetValue(OperatorLimit.LIMIT_PROJECT_SUBJECT_PRINT); }
        }

        /// <summary>
        /// 项目辅助账（科目表）导出
        ///</summary>
        public static bool LIMIT_PROJECT_SUBJECT_EXPORT
        {
            get { return GetValue(OperatorLimit.LIMIT_PROJECT_SUBJECT_EXPORT); }
        }


        /// <summary>
        /// 固定资产调整
        ///</summary>
        public static bool LIMIT_TERMINAL_ADJUST
        {
            // The fixed-asset adjustment, profit carry-forward and depreciation settlement flags
            // are single action rights with no print or export keys here.
            get { return GetValue(OperatorLimit.LIMIT_TERMINAL_ADJUST); }
        }


        /// <summary>
        /// 自动结转损益
        /// </summary>
        public static bool LIMIT_CARRY_PROFIT
        {
            // This right is a single yes or no for automatic profit carry-forward. Any further
            // rule about when the action may run is not decided in this getter.
            get { return GetValue(OperatorLimit.LIMIT_CARRY_PROFIT); }
        }


        /// <summary>
        /// 自动结转固定资产折旧
        /// </summary>
        public static bool LIMIT_TERMINAL_SETTLE
        {
            // This is the depreciation settlement flag. Note that it shares the TERMINAL prefix
            // with the adjustment key but is a different member.
            get { return GetValue(OperatorLimit.LIMIT_TERMINAL_SETTLE); }
        }


        /// <summary>
        /// 自定义表
        ///</summary>
        public static bool LIMIT_CUSTOM_REPORT
        {
            // The custom report group has a base key plus its own print and export keys, each read
            // through GetValue separately.
            get { return GetValue(OperatorLimit.LIMIT_CUSTOM_REPORT); }
        }


        /// <summary>
        /// 自定义表打印
        ///</summary>
        public static bool LIMIT_CUSTOM_REPORT_PRINT
        {
            get { return GetValue(OperatorLimit.LIMIT_CUSTOM_REPORT_PRINT); }
        }

        /// <summary>
        /// 自定义表导出
        ///</summary>
        public static bool LIMIT_CUSTOM_REPORT_EXPORT
        {
            get { return GetValue(OperatorLimit.LIMIT_CUSTOM_REPORT_EXPORT); }
        }


        /// <summary>
        /// 往来单位类别维护删除权限
        /// </summary>
        public static bool LIMIT_BALANCETYPE_BASE_DELETE
        {
            // This is the business-unit category delete key, declared here rather than beside its
            // add and edit keys. The position changes nothing at runtime.
            get { return GetValue(OperatorLimit.LIMIT_BALANCETYPE_BASE_DELETE); }
        }

        /// <summary>
        /// 现金流量项目新增权限
        /// </summary>
        public static bool LIMIT_CASHFLOW_BASE_ADDNEW
        {
            // The cash-flow action keys belong with LIMIT_CASHFLOW_BASE, declared far above. Each
            // is read on its own, and this class never combines them with the base key.
            get { return GetValue(OperatorLimit.LIMIT_CASHFLOW_BASE_ADDNEW); }
        }

        /// <summary>
        /// 现金流量项目修改权限
        /// </summary>
        public static bool LIMIT_CASHFLOW_BASE_EDIT
        {
            get { return GetValue(OperatorLimit.LIMIT_CASHFLOW_BASE_EDIT); }
        }

        /// <summary>
        /// 现金流量保存排序权限
        /// </summary>
        public static bool LIMIT_CASHFLOW_BASE_ADDSORT
        {
            // ADDSORT is the right to save a sort order. It exists only for the cash-flow, account
            // and business-unit groups in this class.
            get { return GetValue(OperatorLimit.LIMIT_CASHFLOW_BASE_ADDSORT); }
        }

        /// <summary>
        /// 现金流量项目删除权限
        /// </summary>
        public static bool LIMIT_CASHFLOW_BASE_DELETE
        {
            get { return GetValue(OperatorLimit.LIMIT_CASHFLOW_BASE_DELETE); }
        }

        /// <summary>
        /// 审核模板管理新增权限
        /// </summary>
        public static bool LIMIT_AUDITTEMPLATE_BASE_ADDNEW
        {
            // The audit template action keys are add, edit and delete. This group has no sort,
            // print or export keys here.
            get { return GetValue(OperatorLimit.LIMIT_AUDITTEMPLATE_BASE_ADDNEW); }
        }

        /// <summary>
        /// 审核模板管理修改权限
        /// </summary>
        public static bool LIMIT_AUDITTEMPLATE_BASE_EDIT
        {
            get { return GetValue(OperatorLimit.LIMIT_AUDITTEMPLATE_BASE_EDIT); }
        }

        /// <summary>
        /// 审核模板管理删除权限
        /// </summary>
        public static bool LIMIT_AUDITTEMPLATE_BASE_DELETE
        {
            get { return GetValue(OperatorLimit.LIMIT_AUDITTEMPLATE_BASE_DELETE); }
        }

        /// <summary>
        /// 会计科目管理新增权限
        /// </summary>
        public static bool LIMIT_ACCOUNT_BASE_ADDNEW
        {
            // The account action keys include ADDSORT alongside add, edit and delete. All four are
            // independent of LIMIT_ACCOUNT_BASE in this code.
            get { return GetValue(OperatorLimit.LIMIT_ACCOUNT_BASE_ADDNEW); }
        }

        /// <summary>
        /// 会计科目管理修改权限
        /// </summary>
        public static bool LIMIT_ACCOUNT_BASE_EDIT
        {
            get { return GetValue(OperatorLimit.LIMIT_ACCOUNT_BASE_EDIT); }
        }

        /// <summary>
        /// 会计科目管理保存排序权限
        /// </summary>
        public static bool LIMIT_ACCOUNT_BASE_ADDSORT
        {
            get { return GetValue(OperatorLimit.LIMIT_ACCOUNT_BASE_ADDSORT); }
        }

        /// <summary>
        /// 会计科目管理删除权限
        /// </summary>
        public static bool LIMIT_ACCOUNT_BASE_DELETE
        {
            get { return GetValue(OperatorLimit.LIMIT_ACCOUNT_BASE_DELETE); }
        }

        /// <summary>
        /// 往来单位管理
        /// </summary>
        public static bool LIMIT_DEPOSITORY_BASE
        {
            // DEPOSITORY_BASE is the base key for business-unit management. Its group is the only
            // one with all of add, sort, edit, stop, delete, print and export.
            get { return GetValue(OperatorLimit.LIMIT_DEPOSITORY_BASE); }
        }

        /// <summary>
        /// 往来单位管理新增权限
        /// </summary>
        public static bool LIMIT_DEPOSITORY_BASE_ADDNEW
        {
            get { return GetValue(OperatorLimit.LIMIT_DEPOSITORY_BASE_ADDNEW); }
        }

        /// <summary>
        /// 往来单位管理保存排序权限
        /// </summary>
        public static bool LIMIT_DEPOSITORY_BASE_ADDSORT
        {
            get { return GetValue(OperatorLimit.LIMIT_DEPOSITORY_BASE_ADDSORT); }
        }

        /// <summary>
        /// 往来单位管理编辑权限
        /// </summary>
        public static bool LIMIT_DEPOSITORY_BASE_EDIT
        {
            get { return GetValue(OperatorLimit.LIMIT_DEPOSITORY_BASE_EDIT); }
        }

        /// <summary>
        /// 往来单位管理停用权限
        /// </summary>
        public static bool LIMIT_DEPOSITORY_BASE_STOP
        {
            // STOP is the right to disable a record. It is the only stop key in this class and is
            // not combined with the edit or delete keys.
            get { return GetValue(OperatorLimit.LIMIT_DEPOSITORY_BASE_STOP); }
        }

        /// <summary>
        /// 往来单位管理删除权限
        /// </summary>
        public static bool LIMIT_DEPOSITORY_BASE_DELETE
        {
            get { return GetValue(OperatorLimit.LIMIT_DEPOSITORY_BASE_DELETE); }
        }

        /// <summary>
        /// 往来单位管理打印
        /// </summary>
        public static bool LIMIT_DEPOSITORY_BASE_PRINT
        {
            get { return GetValue(OperatorLimit.LIMIT_DEPOSITORY_BASE_PRINT); }
        }

        /// <summary>
        /// 往来单位管理导出
        /// </summary>
        public static bool LIMIT_DEPOSITORY_BASE_EXPORT
        {
            get { return GetValue(OperatorLimit.LIMIT_DEPOSITORY_BASE_EXPORT); }
        }

        /// <summary>
        /// 凭证管理打印
        /// </summary>
        public static bool LIMIT_VOUCHER_BASE_PRINT
        {
            // The print and export keys for the voucher, currency, business-unit category and
            // cash-flow groups are declared here, apart from their other action keys.
            get { return GetValue(OperatorLimit.LIMIT_VOUCHER_BASE_PRINT); }
        }

        /// <summary>
        /// 凭证管理导出
        /// </summary>
        public static bool LIMIT_VOUCHER_BASE_EXPORT
        {
            get { return GetValue(OperatorLimit.LIMIT_VOUCHER_BASE_EXPORT); }
        }

        /// <summary>
        /// 币种管理打印
        /// </summary>
        public static bool LIMIT_CURRENCY_BASE_PRINT
        {
            get { return GetValue(OperatorLimit.LIMIT_CURRENCY_BASE_PRINT); }
        }

        /// <summary>
        /// 币种管理导出
        /// </summary>
        public static bool LIMIT_CURRENCY_BASE_EXPORT
        {
            get { return GetValue(OperatorLimit.LIMIT_CURRENCY_BASE_EXPORT); }
        }

        /// <summary>
        /// 往来单位类别维护打印
        /// </summary>
        public static bool LIMIT_BALANCETYPE_BASE_PRINT
        {
            // This block completes the business-unit category group, which is now spread across
            // three places in the file. Search by key name rather than by position.
            get { return GetValue(OperatorLimit.LIMIT_BALANCETYPE_BASE_PRINT); }
        }

        /// <summary>
        /// 往来单位类别维护导出
        /// </summary>
        public static bool LIMIT_BALANCETYPE_BASE_EXPORT
        {
            get { return GetValue(OperatorLimit.LIMIT_BALANCETYPE_BASE_EXPORT); }
        }

        /// <summary>
        /// 现金流量项目打印
        /// </summary>
        public static bool LIMIT_CASHFLOW_BASE_PRINT
        {
            get { return GetValue(OperatorLimit.LIMIT_CASHFLOW_BASE_PRINT); }
        }

        /// <summary>
        /// 现金流量项目导出
        /// </summary>
        public static bool LIMIT_CASHFLOW_BASE_EXPORT
        {
            get { return GetValue(OperatorLimit.LIMIT_CASHFLOW_BASE_EXPORT); }
        }

        /// <summary>
        /// 商品单位维护页面权限
        /// </summary>
        public static bool LIMIT_PTYPE_UNIT
        {
            // The unit maintenance group keeps all of its page, add, edit, delete, print and
            // export keys together. Each is read independently.
            get { return GetValue(OperatorLimit.LIMIT_PTYPE_UNIT); }
        }

        /// <summary>
        /// 商品单位维护页面添加权限
        /// </summary>
        public static bool LIMIT_PTYPE_UNIT_ADDNEW
        {
            get { return GetValue(OperatorLimit.LIMIT_PTYPE_UNIT_ADDNEW); }
        }

        /// <summary>
        /// 商品单位维护页面修改权限
        /// </summary>
        public static bool LIMIT_PTYPE_UNIT_EDIT
        {
            get { return GetValue(OperatorLimit.LIMIT_PTYPE_UNIT_EDIT); }
        }

        /// <summary>
        /// 商品单位维护页面删除权限
        /// </summary>
        public static bool LIMIT_PTYPE_UNIT_DELETE
        {
            get { return GetValue(OperatorLimit.LIMIT_PTYPE_UNIT_DELETE); }
        }

        /// <summary>
        /// 商品单位维护页面打印权限
        /// </summary>
        public static bool LIMIT_PTYPE_UNIT_PRINT
        {
            get { return GetValue(OperatorLimit.LIMIT_PTYPE_UNIT_PRINT); }
        }

        /// <summary>
        /// 商品单位维护页面导出权限
        /// </summary>
        public static bool LIMIT_PTYPE_UNIT_EXPORT
        {
            get { return GetValue(OperatorLimit.LIMIT_PTYPE_UNIT_EXPORT); }
        }

        /// <summary>
        /// 串号库存查询
        /// </summary>
        public static bool LIMIT_SERIALSTOCK_SEARCH
        {
            // The serial-number stock search group follows the three-key layout of search, print
            // and export.
            get { return GetValue(OperatorLimit.LIMIT_SERIALSTOCK_SEARCH); }
        }

        /// <summary>
        /// 串号库存查询打印
        /// </summary>
        public static bool LIMIT_SERIALSTOCK_SEARCH_PRINT
        {
            get { return GetValue(OperatorLimit.LIMIT_SERIALSTOCK_SEARCH_PRINT); }
        }

        /// <summary>
        /// 串号库存查询导出
        /// </summary>
        public static bool LIMIT_SERIALSTOCK_SEARCH_EXPORT
        {
            get { return GetValue(OperatorLimit.LIMIT_SERIALSTOCK_SEARCH_EXPORT); }
        }

        /// <summary>
        /// 往来单位进销分布
        /// </summary>
        public static bool LIMIT_DEPOSITORY_DISTRIBUTING_SEARCH
        {
            // The business-unit distribution keys and the batch stock keys are interleaved from
            // here on. Each getter still reads only its own key, so the order has no effect.
            get { return GetValue(OperatorLimit.LIMIT_DEPOSITORY_DISTRIBUTING_SEARCH); }
        }

        /// <summary>
        /// 商品批次库存查询
        /// </summary>
        public static bool LIMIT_STOCKBATCH_QUERY
        {
            // This is the batch stock query key. Its print and export keys are declared after the
            // distribution keys, not beside it.
            get { return GetValue(OperatorLimit.LIMIT_STOCKBATCH_QUERY); }
        }

        /// <summary>
        /// 往来单位进销分布打印
        /// </summary>
        public static bool LIMIT_DEPOSITORY_DISTRIBUTING_SEARCH_PRINT
        {
            get { return GetValue(OperatorLimit.LIMIT_DEPOSITORY_DISTRIBUTING_SEARCH_PRINT); }
        }

        /// <summary>
        /// 往来单位进销分布导出
        /// </summary>
        public static bool LIMIT_DEPOSITORY_DISTRIBUTING_SEARCH_EXPORT
        {
            get { return GetValue(OperatorLimit.LIMIT_DEPOSITORY_DISTRIBUTING_SEARCH_EXPORT); }
        }

        /// <summary>
        /// 商品批次库存查询打印
        /// </summary>
        public static bool LIMIT_STOCKBATCH_QUERY_PRINT
        {
            get { return GetValue(OperatorLimit.LIMIT_STOCKBATCH_QUERY_PRINT); }
        }

        /// <summary>
        /// 商品批次库存查询导出
        /// </summary>
        public static bool LIMIT_STOCKBATCH_QUERY_EXPORT
        {
            // This is the final getter in the class. Like the rest, it returns GetValue's answer
            // for its own key unchanged.
            get { return GetValue(OperatorLimit.LIMIT_STOCKBATCH_QUERY_EXPORT); }
        }
    }
}
