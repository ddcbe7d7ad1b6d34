/*
 * Maps each export, import and print right to a read-only static boolean on the partial static
 * class Limit. Every getter passes one key from Common.OperatorLimit to GetValue and returns the
 * answer unchanged. This part of Limit holds no state and makes no decisions of its own. Callers
 * read a property such as Limit.LIMIT_EXPENSE_PRINT when they need to decide, and each read makes
 * a new GetValue call. Property names always match their key names letter for letter, so a key can
 * be found by searching for its property's name. Export and import rights come first, then print
 * rights, then the two print groups inside the regions.
 */

namespace ElreRia
{
    #region 操作员权限控制

    public static partial class Limit
    {
        /// <summary>
        /// Every getter in this class has the same shape: it passes the matching
        /// Common.OperatorLimit key to GetValue and returns its bool as is. There is no setter, so
        /// callers can read a right through Limit but can never grant or revoke one here.
        /// </summary>
        public static bool LIMIT_BATCH_GETQUERY_EXPORT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_BATCH_GETQUERY_EXPORT); }
        }

        /// <summary>
        /// The pay-side batch query export is asked for under its own key and is not derived from
        /// LIMIT_BATCH_GETQUERY_EXPORT above. Holding one of these two rights therefore says
        /// nothing about the other.
        /// </summary>
        public static bool LIMIT_BATCH_PAYQUERY_EXPORT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_BATCH_PAYQUERY_EXPORT); }
        }

        /// <summary>
        /// A screen that reads LIMIT_BILLCHECKE_ARAP_EXPORT gets exactly what GetValue returns for
        /// the key of the same name. The getter only reports that value; it performs no check and
        /// blocks nothing itself.
        /// </summary>
        public static bool LIMIT_BILLCHECKE_ARAP_EXPORT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_BILLCHECKE_ARAP_EXPORT); }
        }

        /// <summary>
        /// LIMIT_PTYP_SKJSFX_EXPORT and LIMIT_PTYP_FKJSFX_EXPORT below are two separate keys. Each
        /// getter names its Common.OperatorLimit member directly, so renaming that member without
        /// this property fails at compile time rather than at lookup.
        /// </summary>
        public static bool LIMIT_PTYP_SKJSFX_EXPORT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_PTYP_SKJSFX_EXPORT); }
        }

        public static bool LIMIT_PTYP_FKJSFX_EXPORT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_PTYP_FKJSFX_EXPORT); }
        }
        /// <summary>
        /// Sale and buy account query exports are two keys, read one at a time. No combined
        /// property exists, so a screen that needs both rights must read both properties.
        /// </summary>
        public static bool LIMIT_SALE_QUERYACCOUNT_EXPORT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_SALE_QUERYACCOUNT_EXPORT); }
        }
        public static bool LIMIT_BUY_QUERYACCOUNT_EXPORT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_BUY_QUERYACCOUNT_EXPORT); }
        }

        /// <summary>
        /// The four export rights from here to LIMIT_PRICEPROTECT_NOTICE_EXPORT each call GetValue
        /// once per read. Nothing is kept in Limit between reads, so whatever GetValue returns at
        /// that moment is what the caller sees.
        /// </summary>
        public static bool LIMIT_ADVANTAGE_SEARCH_EXPORT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_ADVANTAGE_SEARCH_EXPORT); }
        }
        public static bool LIMIT_ADVANTAGE_GET_SEARCH_EXPORT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_ADVANTAGE_GET_SEARCH_EXPORT); }
        }
        public static bool LIMIT_PRICEPROTECT_SEARCH_EXPORT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_PRICEPROTECT_SEARCH_EXPORT); }
        }
        public static bool LIMIT_PRICEPROTECT_NOTICE_EXPORT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_PRICEPROTECT_NOTICE_EXPORT); }
        }

        /// <summary>
        /// Invoice exports come as three sale-side keys here and three buy-side keys after them.
        /// They match the six invoice print rights later in the class one for one, in the same
        /// order.
        /// </summary>
        public static bool LIMIT_INVOICE_SALEQUERY_EXPORT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_INVOICE_SALEQUERY_EXPORT); }
        }
        public static bool LIMIT_INVOICE_SALEBILLQUERY_EXPORT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_INVOICE_SALEBILLQUERY_EXPORT); }
        }
        public static bool LIMIT_INVOICE_SALEMONEYQUERY_EXPORT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_INVOICE_SALEMONEYQUERY_EXPORT); }
        }

        /// <summary>
        /// Buy-side invoice export rights start here and share no key with the sale-side ones
        /// above. Reading one never consults another.
        /// </summary>
        public static bool LIMIT_INVOICE_BUYQUERY_EXPORT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_INVOICE_BUYQUERY_EXPORT); }
        }
        public static bool LIMIT_INVOICE_BUYBILLQUERY_EXPORT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_INVOICE_BUYBILLQUERY_EXPORT); }
        }
        public static bool LIMIT_INVOICE_BUYMONEYQUERY_EXPORT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_INVOICE_BUYMONEYQUERY_EXPORT); }
        }

        /// <summary>
        /// LIMIT_QPBINTEANSI_QUERY_EXPORT has a print twin, LIMIT_QPBINTEANSI_QUERY_PRINT, further
        /// down. The two are read independently and may give different answers.
        /// </summary>
        public static bool LIMIT_QPBINTEANSI_QUERY_EXPORT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_QPBINTEANSI_QUERY_EXPORT); }
        }

        /// <summary>
        /// Expense export and the import right that follows use two different keys. An operator may
        /// therefore be allowed to move expense data in one direction and not the other.
        /// </summary>
        public static bool LIMIT_EXPENSE_EXPORT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_EXPENSE_EXPORT); }
        }
        /// <summary>
        /// This is one of only two import rights in the class. Like the export getters, it returns
        /// GetValue's answer for its own key and adds nothing to it.
        /// </summary>
        public static bool LIMIT_EXPENSE_IMPORT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_EXPENSE_IMPORT); }
        }

        /// <summary>
        /// Cash expense repeats the expense layout: an export key here and an import key next, each
        /// read on its own.
        /// </summary>
        public static bool LIMIT_CASH_EXPENSE_EXPORT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_CASH_EXPENSE_EXPORT); }
        }
        public static bool LIMIT_CASH_EXPENSE_IMPORT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_CASH_EXPENSE_IMPORT); }
        }

        /// <summary>
        /// LIMIT_MONEY_CHANGE_EXPORT and LIMIT_OTHER_INCOME_EXPORT have print counterparts later in
        /// the class but no import counterpart.
        /// </summary>
        public static bool LIMIT_MONEY_CHANGE_EXPORT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_MONEY_CHANGE_EXPORT); }
        }

        public static bool LIMIT_OTHER_INCOME_EXPORT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_OTHER_INCOME_EXPORT); }
        }

        /// <summary>
        /// The seven exports from here to LIMIT_ACCOUNT_CREDENCE_EXPORT form one block. The print
        /// block further down repeats them in the same order, each under a separate PRINT key.
        /// </summary>
        public static bool LIMIT_EXPENSE_HAPPEN_VCHTYPE_EXPORT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_EXPENSE_HAPPEN_VCHTYPE_EXPORT); }
        }
        public static bool LIMIT_EXPENSE_ALLOCATE_VCHTYPE_EXPORT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_EXPENSE_ALLOCATE_VCHTYPE_EXPORT); }
        }
        /// <summary>
        /// LIMIT_FIXED_BUY, LIMIT_FIXED_SALE and LIMIT_FIXED_DEPRECIATION exports are three
        /// separate keys. Allowing one of them does not allow the others here.
        /// </summary>
        public static bool LIMIT_FIXED_BUY_VCHTYPE_EXPORT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_FIXED_BUY_VCHTYPE_EXPORT); }
        }
        public static bool LIMIT_FIXED_SALE_VCHTYPE_EXPORT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_FIXED_SALE_VCHTYPE_EXPORT); }
        }
        public static bool LIMIT_FIXED_DEPRECIATION_VCHTYPE_EXPORT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_FIXED_DEPRECIATION_VCHTYPE_EXPORT); }
        }
        public static bool LIMIT_CHANGE_PRICE_VCHTYPE_EXPORT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_CHANGE_PRICE_VCHTYPE_EXPORT); }
        }
        public static bool LIMIT_ACCOUNT_CREDENCE_EXPORT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_ACCOUNT_CREDENCE_EXPORT); }
        }

        /// <summary>
        /// The three LIMIT_EMPLOYEE_LIFT exports (SET, QUERY, RULE) have matching print rights in
        /// the same order later on.
        /// </summary>
        public static bool LIMIT_EMPLOYEE_LIFT_SET_EXPORT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_EMPLOYEE_LIFT_SET_EXPORT); }
        }
        public static bool LIMIT_EMPLOYEE_LIFT_QUERY_EXPORT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_EMPLOYEE_LIFT_QUERY_EXPORT); }
        }
        public static bool LIMIT_EMPLOYEE_LIFT_RULE_EXPORT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_EMPLOYEE_LIFT_RULE_EXPORT); }
        }

        /// <summary>
        /// The two LIMIT_ACCOUNT_INTERFACE exports end the export and import rights. Every property
        /// after them is a print right.
        /// </summary>
        public static bool LIMIT_ACCOUNT_INTERFACE_QUERY_EXPORT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_ACCOUNT_INTERFACE_QUERY_EXPORT); }
        }
        /// <summary>
        /// Although FILE_DOWNLOAD appears in its name, this right is read like every other one: a
        /// single GetValue call with its own key.
        /// </summary>
        public static bool LIMIT_ACCOUNT_INTERFACE_FILE_DOWNLOAD_EXPORT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_ACCOUNT_INTERFACE_FILE_DOWNLOAD_EXPORT); }
        }

        /// <summary>
        /// Print rights begin here. The first three are for single bills and have no export twin in
        /// this class, so only a print right is exposed for them.
        /// </summary>
        public static bool LIMIT_QP_THREEPACKETSBILL_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_QP_THREEPACKETSBILL_PRINT); }
        }
        public static bool LIMIT_QP_REPAIRTALKBACK_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_QP_REPAIRTALKBACK_PRINT); }
        }
        public static bool LIMIT_INSURANCEBILL_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_INSURANCEBILL_PRINT); }
        }

        /// <summary>
        /// The six query print rights from here to LIMIT_INSURANCEPTYPE_BILL_QUERY_PRINT form two
        /// groups of three, a PACKETS group and an INSURANCE group. Each property passes its own
        /// name straight through as the key.
        /// </summary>
        public static bool LIMIT_THREEPACKETS_QUERY_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_THREEPACKETS_QUERY_PRINT); }
        }
        public static bool LIMIT_PACKETSITEMS_QUERY_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_PACKETSITEMS_QUERY_PRINT); }
        }
        public static bool LIMIT_PACKETSPTYPE_QUERY_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_PACKETSPTYPE_QUERY_PRINT); }
        }
        public static bool LIMIT_INSURANCE_BILL_QUERY_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_INSURANCE_BILL_QUERY_PRINT); }
        }
        public static bool LIMIT_INSURANCEITEMS_BILL_QUERY_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_INSURANCEITEMS_BILL_QUERY_PRINT); }
        }
        public static bool LIMIT_INSURANCEPTYPE_BILL_QUERY_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_INSURANCEPTYPE_BILL_QUERY_PRINT); }
        }

        /// <summary>
        /// Four query print rights follow, each with a separate key. A screen that shows several of
        /// these queries must read each property it relies on.
        /// </summary>
        public static bool LIMIT_REPAIRTALKBACKAWOKE_QUERY_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_REPAIRTALKBACKAWOKE_QUERY_PRINT); }
        }
        public static bool LIMIT_REPAIRINTERVIEWCONTION_QUERY_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_REPAIRINTERVIEWCONTION_QUERY_PRINT); }
        }
        public static bool LIMIT_INSURANCEEXPIRE_QUERY_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_INSURANCEEXPIRE_QUERY_PRINT); }
        }
        public static bool LIMIT_YEARCHECKALERT_QUERY_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_YEARCHECKALERT_QUERY_PRINT); }
        }

        /// <summary>
        /// Gathering and pay searches each have a plain print key and an STYPE variant. The STYPE
        /// variants two properties below are read separately, so the plain right does not cover
        /// them.
        /// </summary>
        public static bool LIMIT_GATHERING_SEARCH_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_GATHERING_SEARCH_PRINT); }
        }
        public static bool LIMIT_PAY_SEARCH_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_PAY_SEARCH_PRINT); }
        }
        public static bool LIMIT_GATHERING_SEARCH_STYPE_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_GATHERING_SEARCH_STYPE_PRINT); }
        }
        public static bool LIMIT_PAY_SEARCH_STYPE_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_PAY_SEARCH_STYPE_PRINT); }
        }

        public static bool LIMIE_STYPE_INNERARQUERY_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIE_STYPE_INNERARQUERY_PRINT); }
        }
        /// <summary>
        /// From LIMIT_BANKMONEY_PRINT through LIMIT_COMPLETE_ASSAY_PRINT, only print rights exist.
        /// None of them has an export key in this class.
        /// </summary>
        public static bool LIMIT_BANKMONEY_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_BANKMONEY_PRINT); }
        }
        public static bool LIMIT_ACCOUNT_TIME_QUERY_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_ACCOUNT_TIME_QUERY_PRINT); }
        }
        /// <summary>
        /// The OUTDATE gathering and pay print rights are separate keys, one per property. Both are
        /// fetched fresh on every read.
        /// </summary>
        public static bool LIMIT_OUTDATE_GATHERING_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_OUTDATE_GATHERING_PRINT); }
        }
        public static bool LIMIT_OUTDATE_PAYHERING_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_OUTDATE_PAYHERING_PRINT); }
        }
        public static bool LIMIT_COMPLETE_ASSAY_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_COMPLETE_ASSAY_PRINT); }
        }

        /// <summary>
        /// LIMIT_EMPLOYEEWLDZ_QUERY_PRINT stands alone and has no export counterpart.
        /// </summary>
        public static bool LIMIT_EMPLOYEEWLDZ_QUERY_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_EMPLOYEEWLDZ_QUERY_PRINT); }
        }

        /// <summary>
        /// From here to LIMIT_ACCOUNT_INTERFACE_FILE_DOWNLOAD_PRINT, the print rights follow the
        /// export block in the same order. The print twin of any export above therefore sits at the
        /// same position in this run, leaving out the two imports.
        /// </summary>
        public static bool LIMIT_BATCH_GETQUERY_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_BATCH_GETQUERY_PRINT); }
        }

        public static bool LIMIT_BATCH_PAYQUERY_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_BATCH_PAYQUERY_PRINT); }
        }

        /// <summary>
        /// Reading LIMIT_BILLCHECKE_ARAP_PRINT calls GetValue once with the PRINT key. A caller
        /// that checks both export and print for this screen makes two calls, one for each key.
        /// </summary>
        public static bool LIMIT_BILLCHECKE_ARAP_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_BILLCHECKE_ARAP_PRINT); }
        }

        public static bool LIMIT_PTYP_SKJSFX_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_PTYP_SKJSFX_PRINT); }
        }

        public static bool LIMIT_PTYP_FKJSFX_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_PTYP_FKJSFX_PRINT); }
        }
        public static bool LIMIT_SALE_QUERYACCOUNT_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_SALE_QUERYACCOUNT_PRINT); }
        }
        public static bool LIMIT_BUY_QUERYACCOUNT_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_BUY_QUERYACCOUNT_PRINT); }
        }

        public static bool LIMIT_ADVANTAGE_SEARCH_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_ADVANTAGE_SEARCH_PRINT); }
        }
        public static bool LIMIT_ADVANTAGE_GET_SEARCH_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_ADVANTAGE_GET_SEARCH_PRINT); }
        }
        public static bool LIMIT_PRICEPROTECT_SEARCH_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_PRICEPROTECT_SEARCH_PRINT); }
        }
        public static bool LIMIT_PRICEPROTECT_NOTICE_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_PRICEPROTECT_NOTICE_PRINT); }
        }

        /// <summary>
        /// The six invoice print rights match the six invoice exports one for one, with the sale
        /// side first.
        /// </summary>
        public static bool LIMIT_INVOICE_SALEQUERY_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_INVOICE_SALEQUERY_PRINT); }
        }
        public static bool LIMIT_INVOICE_SALEBILLQUERY_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_INVOICE_SALEBILLQUERY_PRINT); }
        }
        public static bool LIMIT_INVOICE_SALEMONEYQUERY_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_INVOICE_SALEMONEYQUERY_PRINT); }
        }

        public static bool LIMIT_INVOICE_BUYQUERY_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_INVOICE_BUYQUERY_PRINT); }
        }
        public static bool LIMIT_INVOICE_BUYBILLQUERY_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_INVOICE_BUYBILLQUERY_PRINT); }
        }
        public static bool LIMIT_INVOICE_BUYMONEYQUERY_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_INVOICE_BUYMONEYQUERY_PRINT); }
        }

        public static bool LIMIT_QPBINTEANSI_QUERY_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_QPBINTEANSI_QUERY_PRINT); }
        }

        /// <summary>
        /// Expense and cash expense each have a single print key here. The import rights above have
        /// no print partner.
        /// </summary>
        public static bool LIMIT_EXPENSE_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_EXPENSE_PRINT); }
        }

        public static bool LIMIT_CASH_EXPENSE_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_CASH_EXPENSE_PRINT); }
        }

        public static bool LIMIT_MONEY_CHANGE_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_MONEY_CHANGE_PRINT); }
        }

        public static bool LIMIT_OTHER_INCOME_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_OTHER_INCOME_PRINT); }
        }

        /// <summary>
        /// This is the second copy of the seven-key block, in the same order as the export block.
        /// For example, LIMIT_EXPENSE_HAPPEN_VCHTYPE_PRINT pairs with
        /// LIMIT_EXPENSE_HAPPEN_VCHTYPE_EXPORT.
        /// </summary>
        public static bool LIMIT_EXPENSE_HAPPEN_VCHTYPE_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_EXPENSE_HAPPEN_VCHTYPE_PRINT); }
        }
        public static bool LIMIT_EXPENSE_ALLOCATE_VCHTYPE_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_EXPENSE_ALLOCATE_VCHTYPE_PRINT); }
        }
        public static bool LIMIT_FIXED_BUY_VCHTYPE_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_FIXED_BUY_VCHTYPE_PRINT); }
        }
        public static bool LIMIT_FIXED_SALE_VCHTYPE_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_FIXED_SALE_VCHTYPE_PRINT); }
        }
        public static bool LIMIT_FIXED_DEPRECIATION_VCHTYPE_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_FIXED_DEPRECIATION_VCHTYPE_PRINT); }
        }
        public static bool LIMIT_CHANGE_PRICE_VCHTYPE_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_CHANGE_PRICE_VCHTYPE_PRINT); }
        }
        public static bool LIMIT_ACCOUNT_CREDENCE_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_ACCOUNT_CREDENCE_PRINT); }
        }

        /// <summary>
        /// The employee lift print rights keep the SET, QUERY, RULE order of their exports.
        /// </summary>
        public static bool LIMIT_EMPLOYEE_LIFT_SET_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_EMPLOYEE_LIFT_SET_PRINT); }
        }
        public static bool LIMIT_EMPLOYEE_LIFT_QUERY_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_EMPLOYEE_LIFT_QUERY_PRINT); }
        }
        public static bool LIMIT_EMPLOYEE_LIFT_RULE_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_EMPLOYEE_LIFT_RULE_PRINT); }
        }

        /// <summary>
        /// The ACCOUNT_INTERFACE print pair closes the run that follows the exports. The properties
        /// after it are print-only, with no export key in this class.
        /// </summary>
        public static bool LIMIT_ACCOUNT_INTERFACE_QUERY_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_ACCOUNT_INTERFACE_QUERY_PRINT); }
        }
        public static bool LIMIT_ACCOUNT_INTERFACE_FILE_DOWNLOAD_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_ACCOUNT_INTERFACE_FILE_DOWNLOAD_PRINT); }
        }

        /// <summary>
        /// Income and expense searches each split into a general key and an EMPLOYEE key. Reading
        /// one of them never consults the other.
        /// </summary>
        public static bool LIMIT_INCOME_SEARCH_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_INCOME_SEARCH_PRINT); }
        }
        public static bool LIMIT_INCOME_EMPLOYEE_SEARCH_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_INCOME_EMPLOYEE_SEARCH_PRINT); }
        }
        public static bool LIMIT_EXPENSE_SEARCH_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_EXPENSE_SEARCH_PRINT); }
        }
        public static bool LIMIT_EXPENSE_EMPLOYEE_SEARCH_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_EXPENSE_EMPLOYEE_SEARCH_PRINT); }
        }
        public static bool LIMIT_BTYPE_DWFYBB_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_BTYPE_DWFYBB_PRINT); }
        }
        public static bool LIMIT_EXPENSE_ALLOCATE_SEARCH_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_EXPENSE_ALLOCATE_SEARCH_PRINT); }
        }
        /// <summary>
        /// Cash-bank, profit and asset search prints are three separate keys, each fetched with one
        /// GetValue call per read.
        /// </summary>
        public static bool LIMIT_CASH_BANK_SEARCH_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_CASH_BANK_SEARCH_PRINT); }
        }
        public static bool LIMIT_PROFIT_SEARCH_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_PROFIT_SEARCH_PRINT); }
        }
        public static bool LIMIT_ASSET_SEARCH_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_ASSET_SEARCH_PRINT); }
        }
        public static bool LIMIT_EMPINC_QUERY_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_EMPINC_QUERY_PRINT); }
        }
        public static bool LIMIT_AREA_EXPENSE_QUERY_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_AREA_EXPENSE_QUERY_PRINT); }
        }
        public static bool LIMIT_BTYPE_ANALYSE_QUERY_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_BTYPE_ANALYSE_QUERY_PRINT); }
        }
        /// <summary>
        /// The department group from here to LIMIT_DEPARTMENT_SYBQUERY_PRINT mixes DEPARTMENT_ and
        /// DEP_ prefixes and includes LIMIT_INCOME_DEPARTMENT_SEARCH_PRINT. A search by a single
        /// prefix misses some of these rights.
        /// </summary>
        public static bool LIMIT_DEPARTMENT_SALE_DIST_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_DEPARTMENT_SALE_DIST_PRINT); }
        }
        public static bool LIMIT_DEP_SALE_SORT_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_DEP_SALE_SORT_PRINT); }
        }

        public static bool LIMIT_DEPARTMENT_BUYQUERY_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_DEPARTMENT_BUYQUERY_PRINT); }
        }
        public static bool LIMIT_INCOME_DEPARTMENT_SEARCH_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_INCOME_DEPARTMENT_SEARCH_PRINT); }
        }
        public static bool LIMIT_DEPARTMENT_EXPENSE_QUERY_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_DEPARTMENT_EXPENSE_QUERY_PRINT); }
        }
        public static bool LIMIT_DEPARTMENT_SYBQUERY_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_DEPARTMENT_SYBQUERY_PRINT); }
        }

        #region 会员
        /// <summary>
        /// The print rights in this region follow the same one-key-per-property lookup. The region
        /// directive only groups them for reading and changes nothing when the code runs.
        /// </summary>
        public static bool LIMIT_VIP_JFCL_BILL_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_VIP_JFCL_BILL_PRINT); }
        }
        public static bool LIMIT_VIP_XFTZ_BILL_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_VIP_XFTZ_BILL_PRINT); }
        }
        /// <summary>
        /// Some keys in this region carry the QP_ prefix and others do not, as with
        /// LIMIT_VIP_JFCL_BILL_PRINT above. Each property must use its name exactly as written.
        /// </summary>
        public static bool LIMIT_QP_VIPCZ_BILL_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_QP_VIPCZ_BILL_PRINT); }
        }
        public static bool LIMIT_QP_CENTCHANGE_BILL_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_QP_CENTCHANGE_BILL_PRINT); }
        }

        public static bool LIMIT_VIPGOODSSIGN_MANAGE_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_VIPGOODSSIGN_MANAGE_PRINT); }
        }
        public static bool LIMIT_VIPJFSET_MANAGE_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_VIPJFSET_MANAGE_PRINT); }
        }
        public static bool LIMIT_VIPCARD_TYPE_MANAGE_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_VIPCARD_TYPE_MANAGE_PRINT); }
        }

        public static bool LIMIT_QP_VIPCARDSET_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_QP_VIPCARDSET_PRINT); }
        }
        public static bool LIMIT_VIPCARD_CONSUME_MANAGE_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_VIPCARD_CONSUME_MANAGE_PRINT); }
        }
        public static bool LIMIT_VIP_QUERYCZ_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_VIP_QUERYCZ_PRINT); }
        }

        public static bool LIMIT_QP_VIPTYPESET_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_QP_VIPTYPESET_PRINT); }
        }
        public static bool LIMIT_QP_NVIP_VIPDETAILQUERY_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_QP_NVIP_VIPDETAILQUERY_PRINT); }
        }
        public static bool LIMIT_QP_VIPCZ_SEARCH_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_QP_VIPCZ_SEARCH_PRINT); }
        }
        public static bool LIMIT_QP_JFDHCX_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_QP_JFDHCX_PRINT); }
        }
        /// <summary>
        /// The LIMIT_QP_NIVP_ print rights end this region. Each one is a separate key, so allowing
        /// one does not allow its neighbours.
        /// </summary>
        public static bool LIMIT_QP_NIVP_REACHDAYALERT_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_QP_NIVP_REACHDAYALERT_PRINT); }
        }
        public static bool LIMIT_QP_NIVP_EVENTALERT_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_QP_NIVP_EVENTALERT_PRINT); }
        }
        public static bool LIMIT_QP_NIVP_BIRTHDAYALERT_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_QP_NIVP_BIRTHDAYALERT_PRINT); }
        }
        public static bool LIMIT_QP_NIVP_DISAPPEAR_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_QP_NIVP_DISAPPEAR_PRINT); }
        }
        public static bool LIMIT_QP_NIVP_SUM_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_QP_NIVP_SUM_PRINT); }
        }

        #endregion
        #region 维修
        /// <summary>
        /// This region holds seven LIMIT_WX_ bill print rights. As with every getter here, each
        /// returns GetValue's answer for its own key and keeps nothing between reads.
        /// </summary>
        public static bool LIMIT_WX_ENGAGE_BILL_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_WX_ENGAGE_BILL_PRINT); }
        }
        public static bool LIMIT_WX_SELF_BILL_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_WX_SELF_BILL_PRINT); }
        }
        public static bool LIMIT_WX_GETBACK_BILL_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_WX_GETBACK_BILL_PRINT); }
        }
        public static bool LIMIT_WX_REPLACE_BILL_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_WX_REPLACE_BILL_PRINT); }
        }

        /// <summary>
        /// The send, send-back and call bill prints are separate keys. Permission to print under
        /// LIMIT_WX_SEND_BILL_PRINT does not extend to LIMIT_WX_SENDBACK_BILL_PRINT.
        /// </summary>
        public static bool LIMIT_WX_SEND_BILL_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_WX_SEND_BILL_PRINT); }
        }
        public static bool LIMIT_WX_SENDBACK_BILL_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_WX_SENDBACK_BILL_PRINT); }
        }
        public static bool LIMIT_WX_CALL_BILL_PRINT
        {
            get { return GetValue(Common.OperatorLimit.LIMIT_WX_CALL_BILL_PRINT); }
        }
        #endregion
    }

    #endregion
}
