/*
 * Gives one read-only yes/no answer for each print and export action, each getter passing the
 * ElreRia.Common.OperatorLimit constant of the same name to Limit.GetValue and returning its result
 * unchanged. No property keeps a backing field. Every read therefore calls GetValue again and
 * reflects whatever GetValue sees at that moment. The properties share no state and need no call
 * order, so any of them can be read at any time. Each property name is spelled exactly like its
 * constant, so the class works as a name-for-name table of permission keys.
 */
namespace ElreRia
{
public static partial class Limit
{

/// <summary>
/// Pattern for every member below: the result is whatever GetValue returns for the named constant,
/// so GetValue must return bool or a type that converts to bool implicitly. To add a check, add the
/// constant and a property that passes it. A property that passes the wrong constant still compiles
/// and quietly answers for a different action.
/// </summary>
public static bool LIMIT_BORROWLENDSERIAL_SEARCH_PRINT
        {
            get
            {
                // Nothing is stored between reads. Two reads in one request make two GetValue
                // calls, and a change seen by GetValue between them shows up in the second read.
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_BORROWLENDSERIAL_SEARCH_PRINT);
            }
        }


/// <summary>
/// The combined allot query and the out and in voucher-type variants below each pass their own
/// constant. Nothing here derives one answer from another, so a page printing more than one of them
/// needs each check.
/// </summary>
public static bool LIMIT_ALLOT_QUERY_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_ALLOT_QUERY_PRINT);
            }
        }


public static bool LIMIT_STYPE_ALLOTOUT_VCHTYPE_QUERY_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_STYPE_ALLOTOUT_VCHTYPE_QUERY_PRINT);
            }
        }


public static bool LIMIT_STYPE_ALLOTIN_VCHTYPE_QUERY_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_STYPE_ALLOTIN_VCHTYPE_QUERY_PRINT);
            }
        }

/// <summary>
/// Stock-check printing is a key of its own, separate from the goods, stock-flow and alarm prints
/// further down.
/// </summary>
public static bool LIMIT_STOCKCHECK_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_STOCKCHECK_PRINT);
            }
        }


/// <summary>
/// Lend, borrow and combined lend-borrow searches are three separate keys, as is the serial search
/// at the top. A true from one of them implies nothing about the others.
/// </summary>
public static bool LIMIT_LEND_SEARCH_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_LEND_SEARCH_PRINT);
            }
        }


public static bool LIMIT_BORROW_SEARCH_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_BORROW_SEARCH_PRINT);
            }
        }


public static bool LIMIT_LENDBORROW_SEARCH_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_LENDBORROW_SEARCH_PRINT);
            }
        }
/// <summary>
/// The goods-search block starts here. Search, distributing, collect and in-out-stock searches each
/// read a separate key rather than one shared goods permission.
/// </summary>
public static bool LIMIT_GOODS_SEARCH_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_GOODS_SEARCH_PRINT);
            }
        }


/// <summary>
/// The cargo-space print is kept apart from the virtual stock-status print that follows. Each has
/// its own constant.
/// </summary>
public static bool LIMIT_QP_STOCKCARGOSPACE_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_QP_STOCKCARGOSPACE_PRINT);
            }
        }

public static bool LIMIT_VIRTUALSTOCKSTATUS_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_VIRTUALSTOCKSTATUS_PRINT);
            }
        }

public static bool LIMIT_GOODS_DISTRIBUTING_SEARCH_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_GOODS_DISTRIBUTING_SEARCH_PRINT);
            }
        }

public static bool LIMIT_GOODS_COLLECT_SEARCH_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_GOODS_COLLECT_SEARCH_PRINT);
            }
        }

        /// <summary>
        /// This name uses mixed case. C# identifiers are case-sensitive, so the constant in
        /// OperatorLimit must carry exactly the same casing or the getter will not compile.
        /// </summary>
        public static bool LIMIT_GOODS_InOutStock_SEARCH_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_GOODS_InOutStock_SEARCH_PRINT);
            }
        }

        /// <summary>
        /// The name is used as it stands. Like the rest, it forwards only its same-named constant
        /// and combines nothing with the goods searches around it.
        /// </summary>
        public static bool LIMIT_DIAOBO_FENBU_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_DIAOBO_FENBU_PRINT);
            }
        }

public static bool LIMIT_MUTI_GOODS_SEAL_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_MUTI_GOODS_SEAL_PRINT);
            }
        }

/// <summary>
/// The valid-date query here and the near-valid-date query two members below are separate keys.
/// Granting one yields nothing for the other through this class.
/// </summary>
public static bool LIMIT_GOODSVALIDDATE_QUERY_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_GOODSVALIDDATE_QUERY_PRINT);
            }
        }

/// <summary>
/// Goods-number tracking is a separate print key. It is not derived from the valid-date checks on
/// either side of it.
/// </summary>
public static bool LIMIT_GOODSNUMBER_TRACK_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_GOODSNUMBER_TRACK_PRINT);
            }
        }

public static bool LIMIT_NEAR_VALIDDATE_QUERY_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_NEAR_VALIDDATE_QUERY_PRINT);
            }
        }

/// <summary>
/// The produce-model print and the package-stat print after it each read their own key.
/// </summary>
public static bool LIMIT_PRODUCEMODEL_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_PRODUCEMODEL_PRINT);
            }
        }

public static bool LIMIT_QP_PACKAGESTAT_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_QP_PACKAGESTAT_PRINT);
            }
        }

/// <summary>
/// The stock-flow and stock-type analysis prints are separate keys within the same group of names.
/// </summary>
public static bool LIMIT_QP_STOCKFLOW_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_QP_STOCKFLOW_PRINT);
            }
        }

public static bool LIMIT_QP_STOCKPTYPEANSI_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_QP_STOCKPTYPEANSI_PRINT);
            }
        }

/// <summary>
/// The three alarm prints (set, up, down) pass three distinct constants. A page printing all three
/// lists needs three true answers, one per property.
/// </summary>
public static bool LIMIT_QP_STOCKALERM_SET_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_QP_STOCKALERM_SET_PRINT);
            }
        }

public static bool LIMIT_QP_STOCKALERM_UP_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_QP_STOCKALERM_UP_PRINT);
            }
        }

public static bool LIMIT_QP_STOCKALERM_DOWN_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_QP_STOCKALERM_DOWN_PRINT);
            }
        }

/// <summary>
/// Invoice printing is split by side: this sale-bill key and the buy-bill key that follows are read
/// independently.
/// </summary>
public static bool LIMIT_INVOICE_SALEBILL_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_INVOICE_SALEBILL_PRINT);
            }
        }

public static bool LIMIT_INVOICE_BUYBILL_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_INVOICE_BUYBILL_PRINT);
            }
        }


/// <summary>
/// The doubled underscore belongs to both the property and the constant name. Renaming either side
/// alone breaks the build, because the getter names the constant directly.
/// </summary>
public static bool LIMIT_GATHERING_ADD__PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_GATHERING_ADD__PRINT);
            }
        }

/// <summary>
/// Add and reduce are separate keys for gathering here, and again for pay just below. Each of the
/// four properties answers for its own constant only.
/// </summary>
public static bool LIMIT_GATHERING_REDUCE_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_GATHERING_REDUCE_PRINT);
            }
        }

public static bool LIMIT_PAY_ADD_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_PAY_ADD_PRINT);
            }
        }

public static bool LIMIT_PAY_REDUCE_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_PAY_REDUCE_PRINT);
            }
        }

/// <summary>
/// Plain gathering printing uses a different constant from the add and reduce variants above. The
/// prepaid-gathering key that follows is different again.
/// </summary>
public static bool LIMIT_GATHERING_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_GATHERING_PRINT);
            }
        }

public static bool LIMIT_PREGATHER_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_PREGATHER_PRINT);
            }
        }

/// <summary>
/// Pay and prepay follow the same split as gathering and pregather: two constants, two independent
/// answers.
/// </summary>
public static bool LIMIT_PAY_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_PAY_PRINT);
            }
        }

public static bool LIMIT_PREPAY_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_PREPAY_PRINT);
            }
        }

/// <summary>
/// The advantage print and its get-voucher variant are separate keys, matching how the
/// price-protect pair below is split.
/// </summary>
public static bool LIMIT_ADVANTAGE_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_ADVANTAGE_PRINT);
            }
        }
public static bool LIMIT_ADVANTAGE_GET_VCH_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_ADVANTAGE_GET_VCH_PRINT);
            }
        }

/// <summary>
/// Price-protect printing and price-protect-get printing read distinct constants. A caller that
/// shows both needs both.
/// </summary>
public static bool LIMIT_PRICEPROTECT_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_PRICEPROTECT_PRINT);
            }
        }

public static bool LIMIT_PRICEPROTECT_GET_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_PRICEPROTECT_GET_PRINT);
            }
        }

/// <summary>
/// The long run of QP- and repair-named prints starts here. The prefix is part of each constant's
/// name and must match it exactly; it has no effect on how the value is obtained.
/// </summary>
public static bool LIMIT_QP_REPAIR_INTPRICE_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_QP_REPAIR_INTPRICE_PRINT);
            }
        }

public static bool LIMIT_QP_CALLBACK_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_QP_CALLBACK_PRINT);
            }
        }

/// <summary>
/// This first-repair print is distinct from the first-repair report print further down. The two
/// names differ only by REPORT and pass different constants.
/// </summary>
public static bool LIMIT_QP_FIRSTREPAIR_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_QP_FIRSTREPAIR_PRINT);
            }
        }

/// <summary>
/// Reception-register printing and the reception query print further down, spelled as it stands
/// there, are separate keys.
/// </summary>
public static bool LIMIT_QP_RECEPTIONREG_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_QP_RECEPTIONREG_PRINT);
            }
        }

/// <summary>
/// Material out-of-stock and back-to-stock prints are a pair of independent keys.
/// </summary>
public static bool LIMIT_MATERIALOUTSTOCK_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_MATERIALOUTSTOCK_PRINT);
            }
        }

public static bool LIMIT_MATERIALBACKSTOCK_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_MATERIALBACKSTOCK_PRINT);
            }
        }

/// <summary>
/// The repair balance-bill print here and the balance-bill query print later are different
/// constants. The same holds for the backing-out and succor bills, each of which has a bill key
/// here and a query key further down.
/// </summary>
public static bool LIMIT_QP_REPAIRBALANCEBILL_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_QP_REPAIRBALANCEBILL_PRINT);
            }
        }

public static bool LIMIT_BACKINGOUTBILL_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_BACKINGOUTBILL_PRINT);
            }
        }

public static bool LIMIT_QP_SUCCORBILL_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_QP_SUCCORBILL_PRINT);
            }
        }


/// <summary>
/// Tool in-stock and out-stock prints are separate. The tool-inputs report print later has a third
/// constant of its own.
/// </summary>
public static bool LIMIT_TOOLINSTOCK_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_TOOLINSTOCK_PRINT);
            }
        }

public static bool LIMIT_TOOLOUTSTOCK_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_TOOLOUTSTOCK_PRINT);
            }
        }

/// <summary>
/// Car-wash printing has three independent keys: this one, the car-wash report and the car-wash
/// check report.
/// </summary>
public static bool LIMIT_QP_CARWASH_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_QP_CARWASH_PRINT);
            }
        }


/// <summary>
/// The name is used as it stands. The getter forwards only its own constant, like every other
/// member.
/// </summary>
public static bool LIMIT_WX_BUG_QUERY_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_WX_BUG_QUERY_PRINT);
            }
        }

/// <summary>
/// The repair-operation report print here and the repair-operation query print below use different
/// constants. Each name keeps its own spelling, which the constants must match.
/// </summary>
public static bool LIMIT_QP_REPARIROPRATIONREPORT_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_QP_REPARIROPRATIONREPORT_PRINT);
            }
        }

public static bool LIMIT_QP_REPAIRITEMSANSI_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_QP_REPAIRITEMSANSI_PRINT);
            }
        }

public static bool LIMIT_QP_FIRSTREPAIRREPORT_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_QP_FIRSTREPAIRREPORT_PRINT);
            }
        }

public static bool LIMIT_QP_REPAIRETYPEANSI_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_QP_REPAIRETYPEANSI_PRINT);
            }
        }

/// <summary>
/// The cycle-query print has its own key, separate from the car-wash prints that follow.
/// </summary>
public static bool LIMIT_QP_CYCLEQUERY_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_QP_CYCLEQUERY_PRINT);
            }
        }

public static bool LIMIT_QP_CARWASHREPORT_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_QP_CARWASHREPORT_PRINT);
            }
        }

public static bool LIMIT_QP_CARWASHCHECKREPORT_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_QP_CARWASHCHECKREPORT_PRINT);
            }
        }

        /// <summary>
        /// The query prints from here on pair with the bill prints above under separate constants.
        /// Permission to print a bill does not answer for printing its query, or the reverse.
        /// </summary>
        public static bool LIMIT_RECEPATION_QUERY_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_RECEPATION_QUERY_PRINT);
            }
        }

        public static bool LIMIT_BACKINGOUT_QUERY_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_BACKINGOUT_QUERY_PRINT);
            }
        }

        public static bool LIMIT_REPAIROPERATION_QUERY_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_REPAIROPERATION_QUERY_PRINT);
            }
        }

        public static bool LIMIT_STOPITEMS_QUERY_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_STOPITEMS_QUERY_PRINT);
            }
        }

        /// <summary>
        /// The expire-no-complete query print reads its own constant and is not tied to the
        /// stop-items query before it.
        /// </summary>
        public static bool LIMIT_EXPIRENOCOMPLETE_QUERY_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_EXPIRENOCOMPLETE_QUERY_PRINT);
            }
        }


        /// <summary>
        /// The picking-bill query and its PTYPE variant just after are two keys. Both must be
        /// checked where both are offered.
        /// </summary>
        public static bool LIMIT_PICKINGBILL_QUERY_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_PICKINGBILL_QUERY_PRINT);
            }
        }

        public static bool LIMIT_PTYPEPICKINGBILL_QUERY_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_PTYPEPICKINGBILL_QUERY_PRINT);
            }
        }



        public static bool LIMIT_BALANCEBILL_QUERY_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_BALANCEBILL_QUERY_PRINT);
            }
        }

        public static bool LIMIT_SUCCORBILL_QUERY_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_SUCCORBILL_QUERY_PRINT);
            }
        }

        /// <summary>
        /// The repair-cost analysis print is kept apart from the repair-sale-cost query print later
        /// in the group.
        /// </summary>
        public static bool LIMIT_REPAIRCOST_ANSI_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_REPAIRCOST_ANSI_PRINT);
            }
        }

        public static bool LIMIT_REPAIROPERATORTYPE_QUERY_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_REPAIROPERATORTYPE_QUERY_PRINT);
            }
        }

        public static bool LIMIT_OUTSERVICECAR_QUERY_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_OUTSERVICECAR_QUERY_PRINT);
            }
        }

        /// <summary>
        /// Names in this stretch are used as they stand. Each property still maps to exactly one
        /// constant of the identical name.
        /// </summary>
        public static bool LIMIT_REPAIRJDCARTIMES_QUERY_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_REPAIRJDCARTIMES_QUERY_PRINT);
            }
        }

        public static bool LIMIT_CAREEPAIRCONTDION_QUERY_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_CAREEPAIRCONTDION_QUERY_PRINT);
            }
        }

        public static bool LIMIT_QP_SALEANDREPAIRINPUTACTION_QUERY_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_QP_SALEANDREPAIRINPUTACTION_QUERY_PRINT);
            }
        }

        public static bool LIMIT_REPAIRSALECOSTFX_QUERY_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_REPAIRSALECOSTFX_QUERY_PRINT);
            }
        }

        /// <summary>
        /// The tool-inputs report print is separate from the tool in-stock and out-stock prints
        /// earlier.
        /// </summary>
        public static bool LIMIT_QP_TOOLINPUTSREPORT_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_QP_TOOLINPUTSREPORT_PRINT);
            }
        }

        public static bool LIMIT_BESPOKEREPAIR_QUERY_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_BESPOKEREPAIR_QUERY_PRINT);
            }
        }

        /// <summary>
        /// This key and its SUM variant just below are separate. The summary answer is read from
        /// its own constant, not computed from this one.
        /// </summary>
        public static bool LIMIT_YEJI_FENPEI_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_YEJI_FENPEI_PRINT);
            }
        }

        public static bool LIMIT_YEJI_FENPEI_SUM_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_YEJI_FENPEI_SUM_PRINT);
            }
        }


        /// <summary>
        /// The BTYPE buy-sort print and the buy-order print are the only purchase-side prints here.
        /// Purchase exports appear at the end with their own keys.
        /// </summary>
        public static bool LIMIT_BTYPE_BUY_SORT_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_BTYPE_BUY_SORT_PRINT);
            }
        }
        
        public static bool LIMIT_BUYORDER_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_BUYORDER_PRINT);
            }
        }


        /// <summary>
        /// This is the last PRINT key. Everything from the next property on answers export
        /// questions under separate constants.
        /// </summary>
        public static bool LIMIT_QP_VIPXCCZ_BILL_PRINT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_QP_VIPXCCZ_BILL_PRINT);
            }
        }


        /// <summary>
        /// Export checks begin here. Each one reads a constant distinct from every print constant,
        /// so a true print answer says nothing about exporting the same report.
        /// </summary>
        public static bool LIMIT_PRICERESPONSE_EXPORT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_PRICERESPONSE_EXPORT);
            }
        }

        /// <summary>
        /// Exporting a sale order and exporting the sale-order search further down use different
        /// constants, as do the price-response export and its bill-query export.
        /// </summary>
        public static bool LIMIT_SALEORDER_EXPORT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_SALEORDER_EXPORT);
            }
        }

        public static bool LIMIT_RETAILSALE_EXPORT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_RETAILSALE_EXPORT);
            }
        }

        /// <summary>
        /// Sale, sale-back and goods-exchange exports are three independent keys. A caller offering
        /// all three must read all three.
        /// </summary>
        public static bool LIMIT_SALE_EXPORT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_SALE_EXPORT);
            }
        }

        public static bool LIMIT_SALE_BACK_EXPORT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_SALE_BACK_EXPORT);
            }
        }

        public static bool LIMIT_SALE_GOODSEXCHANGE_EXPORT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_SALE_GOODSEXCHANGE_EXPORT);
            }
        }


        /// <summary>
        /// The give export here is separate from the GIVEME export at the end and from the
        /// voucher-type give exports further down.
        /// </summary>
        public static bool LIMIT_GIVE_EXPORT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_GIVE_EXPORT);
            }
        }

        /// <summary>
        /// The four commission-sale exports (send, back, change price, gathering) each pass their
        /// own constant. Nothing here derives one from another.
        /// </summary>
        public static bool LIMIT_COMMISSION_SALE_SEND_EXPORT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_COMMISSION_SALE_SEND_EXPORT);
            }
        }

        public static bool LIMIT_COMMISSION_SALE_BACK_EXPORT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_COMMISSION_SALE_BACK_EXPORT);
            }
        }

        public static bool LIMIT_COMMISSION_SALE_CHANGE_PRICE_EXPORT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_COMMISSION_SALE_CHANGE_PRICE_EXPORT);
            }
        }

        public static bool LIMIT_COMMISSION_SALE_GATHERING_EXPORT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_COMMISSION_SALE_GATHERING_EXPORT);
            }
        }

        /// <summary>
        /// Price-manage-info export and its STYPE variant are a separate pair. Price-track and
        /// promotion-price exports follow with keys of their own.
        /// </summary>
        public static bool LIMIT_PRICE_MANAGE_INFO_EXPORT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_PRICE_MANAGE_INFO_EXPORT);
            }
        }

        public static bool LIMIT_STYPE_PRICE_MANAGE_INFO_EXPORT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_STYPE_PRICE_MANAGE_INFO_EXPORT);
            }
        }


        public static bool LIMIT_PRICE_TRACK_EXPORT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_PRICE_TRACK_EXPORT);
            }
        }

        public static bool LIMIT_SALE_PROMOTION_PRICE_EXPORT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_SALE_PROMOTION_PRICE_EXPORT);
            }
        }

        public static bool LIMIT_PRICERESPONSE_BILL_QUERY_EXPORT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_PRICERESPONSE_BILL_QUERY_EXPORT);
            }
        }

        public static bool LIMIT_SALEORDER_SEARCH_EXPORT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_SALEORDER_SEARCH_EXPORT);
            }
        }

        /// <summary>
        /// The four commission stat exports here are named as they stand. Each forwards only its
        /// own constant.
        /// </summary>
        public static bool LIMIT_COMMISSION_WBP_STAT_EXPORT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_COMMISSION_WBP_STAT_EXPORT);
            }
        }

        public static bool LIMIT_COMMISSION_WB_STAT_EXPORT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_COMMISSION_WB_STAT_EXPORT);
            }
        }

        public static bool LIMIT_COMMISSION_WK_STAT_EXPORT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_COMMISSION_WK_STAT_EXPORT);
            }
        }

        public static bool LIMIT_COMMISSION_WJ_STAT_EXPORT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_COMMISSION_WJ_STAT_EXPORT);
            }
        }

        /// <summary>
        /// Give exports split by voucher type (P, B, E) use three constants. The GIVEME
        /// link-voucher export after them is a fourth.
        /// </summary>
        public static bool LIMIT_GIVE_P_VCHTYPE_EXPORT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_GIVE_P_VCHTYPE_EXPORT);
            }
        }

        public static bool LIMIT_GIVE_B_VCHTYPE_EXPORT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_GIVE_B_VCHTYPE_EXPORT);
            }
        }

        public static bool LIMIT_GIVE_E_VCHTYPE_EXPORT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_GIVE_E_VCHTYPE_EXPORT);
            }
        }

        public static bool LIMIT_GIVEME_LINK_VCHBILL_EXPORT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_GIVEME_LINK_VCHBILL_EXPORT);
            }
        }


        /// <summary>
        /// Day, month (spelled as it stands) and report sale exports are independent keys.
        /// </summary>
        public static bool LIMIT_SALE_DAY_EXPORT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_SALE_DAY_EXPORT);
            }
        }

        public static bool LIMIT_SALE_MOTH_EXPORT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_SALE_MOTH_EXPORT);
            }
        }

        public static bool LIMIT_SALE_REPORT_EXPORT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_SALE_REPORT_EXPORT);
            }
        }


        /// <summary>
        /// The stat exports by goods, client, employee and stock each have a matching sort export
        /// below. Stat and sort are different constants, so one grant does not cover both.
        /// </summary>
        public static bool LIMIT_GOODS_SALE_STAT_EXPORT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_GOODS_SALE_STAT_EXPORT);
            }
        }

        public static bool LIMIT_CLIENT_SALE_STAT_EXPORT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_CLIENT_SALE_STAT_EXPORT);
            }
        }

        public static bool LIMIT_EMPLOYEE_SALE_STAT_EXPORT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_EMPLOYEE_SALE_STAT_EXPORT);
            }
        }

        public static bool LIMIT_STOCK_SALE_STAT_EXPORT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_STOCK_SALE_STAT_EXPORT);
            }
        }

        public static bool LIMIT_SALE_COST_ASSAY_EXPORT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_SALE_COST_ASSAY_EXPORT);
            }
        }


        /// <summary>
        /// Sort exports mirror the stat exports above one for one, plus the area sort export a
        /// little further on, which has no stat counterpart here.
        /// </summary>
        public static bool LIMIT_PRODUCT_SALE_SORT_EXPORT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_PRODUCT_SALE_SORT_EXPORT);
            }
        }

        public static bool LIMIT_CLIENT_SALE_SORT_EXPORT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_CLIENT_SALE_SORT_EXPORT);
            }
        }

        public static bool LIMIT_EMPLOYEE_SALE_SORT_EXPORT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_EMPLOYEE_SALE_SORT_EXPORT);
            }
        }

        public static bool LIMIT_STOCK_SALE_SORT_EXPORT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_STOCK_SALE_SORT_EXPORT);
            }
        }

        public static bool LIMIT_SALE_DISTRIBUTING_STAT_EXPORT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_SALE_DISTRIBUTING_STAT_EXPORT);
            }
        }

        public static bool LIMIT_AREA_SALE_SORT_EXPORT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_AREA_SALE_SORT_EXPORT);
            }
        }

        /// <summary>
        /// Salable and unsalable product exports are separate keys, read independently.
        /// </summary>
        public static bool LIMIT_SALABLE_PTYPE_EXPORT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_SALABLE_PTYPE_EXPORT);
            }
        }

        public static bool LIMIT_UNSALABLE_PTYPE_EXPORT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_UNSALABLE_PTYPE_EXPORT);
            }
        }


        /// <summary>
        /// Sale-distribution exports are split by BTYPE, employee and KTYPE, one constant each.
        /// </summary>
        public static bool LIMIT_BTYPE_SALE_DIST_EXPORT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_BTYPE_SALE_DIST_EXPORT);
            }
        }

        public static bool LIMIT_EMPLOYEE_SALE_DIST_EXPORT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_EMPLOYEE_SALE_DIST_EXPORT);
            }
        }

        public static bool LIMIT_KTYPE_SALE_DIST_EXPORT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_KTYPE_SALE_DIST_EXPORT);
            }
        }


        /// <summary>
        /// Single-product analysis and sale-order alarm exports each read their own key.
        /// </summary>
        public static bool LIMIT_SINGLE_PRODUCT_ANALYSE_EXPORT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_SINGLE_PRODUCT_ANALYSE_EXPORT);
            }
        }

        public static bool LIMIT_SALE_ORDER_ALERM_EXPORT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_SALE_ORDER_ALERM_EXPORT);
            }
        }

        /// <summary>
        /// Month-comparison exports come in three forms here: overall, by PTYPE and by BTYPE. Each
        /// is answered separately.
        /// </summary>
        public static bool LIMIT_SALE_MONTH_COMP_EXPORT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_SALE_MONTH_COMP_EXPORT);
            }
        }

        public static bool LIMIT_SALE_PTYPEMONTH_QUERY_EXPORT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_SALE_PTYPEMONTH_QUERY_EXPORT);
            }
        }

        public static bool LIMIT_SALE_BTYPEMONTH_QUERY_EXPORT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_SALE_BTYPEMONTH_QUERY_EXPORT);
            }
        }

        /// <summary>
        /// This export carries the QP prefix like the repair prints, but it is read on its own like
        /// any other key.
        /// </summary>
        public static bool LIMIT_QP_LOSEBTYPEANSI_EXPORT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_QP_LOSEBTYPEANSI_EXPORT);
            }
        }


        public static bool LIMIT_SALE_STAT_STOCKQUERY_EXPORT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_SALE_STAT_STOCKQUERY_EXPORT);
            }
        }

        /// <summary>
        /// The employee sale-review export and the two sale-order exports after it, sum info and
        /// group detail, are separate keys.
        /// </summary>
        public static bool LIMIT_EMPLOYEE_SALE_REVIEW_EXPORT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_EMPLOYEE_SALE_REVIEW_EXPORT);
            }
        }

        public static bool LIMIT_SALE_ORDER_SUMINFO_EXPORT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_SALE_ORDER_SUMINFO_EXPORT);
            }
        }

        public static bool LIMIT_SALE_ORDER_GROUPMX_EXPORT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_SALE_ORDER_GROUPMX_EXPORT);
            }
        }


        /// <summary>
        /// The purchase-side exports start here with the price-query bill. Buy, buy-back and buy
        /// goods-exchange exports follow, each with its own constant.
        /// </summary>
        public static bool LIMIT_PRICEQUERY_BILL_EXPORT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_PRICEQUERY_BILL_EXPORT);
            }
        }

        public static bool LIMIT_BUY_VCHTYPE_EXPORT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_BUY_VCHTYPE_EXPORT);
            }
        }

        /// <summary>
        /// The doubled underscore matches the constant's name exactly. Changing it on one side only
        /// stops the getter from compiling.
        /// </summary>
        public static bool LIMIT_BUY_BACK__EXPORT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_BUY_BACK__EXPORT);
            }
        }

        public static bool LIMIT_BUY_GOODSEXCHANGE_EXPORT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_BUY_GOODSEXCHANGE_EXPORT);
            }
        }

        /// <summary>
        /// The GIVEME export closes the list. It uses a different constant from the GIVE export in
        /// the sales block.
        /// </summary>
        public static bool LIMIT_GIVEME_EXPORT
        {
            get
            {
                return Limit.GetValue(ElreRia.Common.OperatorLimit.LIMIT_GIVEME_EXPORT);
            }
        }





    }
}
