/*
 * Exposes each operator permission as a read-only static bool property, so callers can write
 * Limit.NAME. Every getter passes GetValue the OperatorLimit member whose name matches the
 * property's own name, and returns GetValue's bool unchanged; this code adds no caching, combining
 * or default. Nothing is stored here, so every read calls GetValue again and reflects whatever
 * state GetValue reads at that moment. A parent key and its _ADD, _MODIFY, _DEL, _STOP, _PRINT,
 * _EXPORT variants are separate keys, and no getter consults another, so a caller that needs two
 * rights must read both. Adding a check means adding an OperatorLimit member and a property of the
 * same name that forwards it.
 */
using ElreRia.Common;

namespace ElreRia
{
    /// <summary>
    /// 权限验证，定义权限判断静态方法，设计时，将权限名称与属性名称一致
    /// 此类设计，已经考虑过，强类型判断的性能问题，应该很优秀，放心使用，所有的权限判断都是
    /// Limit.权限名称，前提是更改设计时权限名称必须在OperatorLimit中登记
    /// </summary>
    public static partial class Limit
    {

        /// <summary>
        /// 地点权限
        /// </summary>
        public static bool LIMIT_FIXED_LACATION
        {
            get
            {
                // This is the parent check for location records. The six location sub-rights below
                // are read through their own keys and are never derived from this one.
                return GetValue(OperatorLimit.LIMIT_FIXED_LACATION);
            }
        }



        /// <summary>
        /// 地点权限_新增权限
        /// </summary>
        public static bool LIMIT_FIXED_LACATION_ADD
        {
            get
            {
                // This key is read on its own. A true add right does not imply that
                // LIMIT_FIXED_LACATION is also true, so a form that needs both must test both.
                return GetValue(OperatorLimit.LIMIT_FIXED_LACATION_ADD);
            }
        }


        /// <summary>
        /// 地点权限_修改权限
        /// </summary>
        public static bool LIMIT_FIXED_LACATION_MODIFY
        {
            get
            {
                // The name LACATION is spelled the same in the property and the OperatorLimit
                // member. Changing only one side would make the property forward a different key,
                // or none.
                return GetValue(OperatorLimit.LIMIT_FIXED_LACATION_MODIFY);
            }
        }


        /// <summary>
        /// 地点权限_删除权限
        /// </summary>
        public static bool LIMIT_FIXED_LACATION_DEL
        {
            get
            {
                // Returns exactly what GetValue gives for the delete key. This getter adds no
                // confirmation and no further condition.
                return GetValue(OperatorLimit.LIMIT_FIXED_LACATION_DEL);
            }
        }


        /// <summary>
        /// 地点权限_禁用权限
        /// </summary>
        public static bool LIMIT_FIXED_LACATION_STOP
        {
            get
            {
                // The stop (disable) right uses a separate key from delete, so an operator may
                // hold one of these rights without the other.
                return GetValue(OperatorLimit.LIMIT_FIXED_LACATION_STOP);
            }
        }


        /// <summary>
        /// 地点权限_打印权限
        /// </summary>
        public static bool LIMIT_FIXED_LACATION_PRINT
        {
            get
            {
                // Print and export are separate keys, so a print button and an export button for
                // location records are enabled independently.
                return GetValue(OperatorLimit.LIMIT_FIXED_LACATION_PRINT);
            }
        }


        /// <summary>
        /// 地点权限_导出权限
        /// </summary>
        public static bool LIMIT_FIXED_LACATION_EXPORT
        {
            get
            {
                // This is the last of the seven location keys. It follows the same pattern: one
                // OperatorLimit member, forwarded unchanged.
                return GetValue(OperatorLimit.LIMIT_FIXED_LACATION_EXPORT);
            }
        }


        /// <summary>
        /// 用途权限
        /// </summary>
        public static bool LIMIT_FIXED_USED
        {
            get
            {
                // The parent check for usage records. It uses the same seven-key layout as the
                // location group above.
                return GetValue(OperatorLimit.LIMIT_FIXED_USED);
            }
        }

     


        /// <summary>
        /// 用途权限_新增权限
        /// </summary>
        public static bool LIMIT_FIXED_USED_ADD
        {
            get
            {
                // The add right for usage records. It is evaluated every time the property is
                // read, because no value is kept between reads.
                return GetValue(OperatorLimit.LIMIT_FIXED_USED_ADD);
            }
        }


        /// <summary>
        /// 用途权限_修改权限
        /// </summary>
        public static bool LIMIT_FIXED_USED_MODIFY
        {
            get
            {
                // Forwards LIMIT_FIXED_USED_MODIFY only. Reading the add or parent property
                // instead would test a different key.
                return GetValue(OperatorLimit.LIMIT_FIXED_USED_MODIFY);
            }
        }


        /// <summary>
        /// 用途权限_删除权限
        /// </summary>
        public static bool LIMIT_FIXED_USED_DEL
        {
            get
            {
                // The delete check for usage records. It does not depend on the modify key.
                return GetValue(OperatorLimit.LIMIT_FIXED_USED_DEL);
            }
        }


        /// <summary>
        /// 用途权限_禁用权限
        /// </summary>
        public static bool LIMIT_FIXED_USED_STOP
        {
            get
            {
                // Disabling usage records is controlled by this key alone.
                return GetValue(OperatorLimit.LIMIT_FIXED_USED_STOP);
            }
        }


        /// <summary>
        /// 用途权限_打印权限
        /// </summary>
        public static bool LIMIT_FIXED_USED_PRINT
        {
            get
            {
                // The print right for usage records. It is separate from the export key that
                // follows.
                return GetValue(OperatorLimit.LIMIT_FIXED_USED_PRINT);
            }
        }


        /// <summary>
        /// 用途权限_导出权限
        /// </summary>
        public static bool LIMIT_FIXED_USED_EXPORT
        {
            get
            {
                // Export of usage records. True here says nothing about print or query rights.
                return GetValue(OperatorLimit.LIMIT_FIXED_USED_EXPORT);
            }
        }


        /// <summary>
        /// 业务类型权限
        /// </summary>
        public static bool LIMIT_FIXED_BUSINESSTYPE
        {
            get
            {
                // The parent check for business type records. It is the third group in the same
                // seven-key layout.
                return GetValue(OperatorLimit.LIMIT_FIXED_BUSINESSTYPE);
            }
        }



        /// <summary>
        /// 业务类型权限_新增权限
        /// </summary>
        public static bool LIMIT_FIXED_BUSINESSTYPE_ADD
        {
            get
            {
                // The add right for business types, read independently of the parent key above.
                return GetValue(OperatorLimit.LIMIT_FIXED_BUSINESSTYPE_ADD);
            }
        }


        /// <summary>
        /// 业务类型权限_修改权限
        /// </summary>
        public static bool LIMIT_FIXED_BUSINESSTYPE_MODIFY
        {
            get
            {
                // The modify right for business types. Each read calls GetValue afresh.
                return GetValue(OperatorLimit.LIMIT_FIXED_BUSINESSTYPE_MODIFY);
            }
        }


        /// <summary>
        /// 业务类型权限_删除权限
        /// </summary>
        public static bool LIMIT_FIXED_BUSINESSTYPE_DEL
        {
            get
            {
                // The delete right for business types. The bool is returned as GetValue produced
                // it.
                return GetValue(OperatorLimit.LIMIT_FIXED_BUSINESSTYPE_DEL);
            }
        }


        /// <summary>
        /// 业务类型权限_禁用权限
        /// </summary>
        public static bool LIMIT_FIXED_BUSINESSTYPE_STOP
        {
            get
            {
                // The disable right for business types. It is distinct from the delete key.
                return GetValue(OperatorLimit.LIMIT_FIXED_BUSINESSTYPE_STOP);
            }
        }


        /// <summary>
        /// 业务类型权限_打印权限
        /// </summary>
        public static bool LIMIT_FIXED_BUSINESSTYPE_PRINT
        {
            get
            {
                // Printing business type records is governed by this key.
                return GetValue(OperatorLimit.LIMIT_FIXED_BUSINESSTYPE_PRINT);
            }
        }


        /// <summary>
        /// 业务类型权限_导出权限
        /// </summary>
        public static bool LIMIT_FIXED_BUSINESSTYPE_EXPORT
        {
            get
            {
                // Export of business type records closes this group. It is independent of print.
                return GetValue(OperatorLimit.LIMIT_FIXED_BUSINESSTYPE_EXPORT);
            }
        }


        /// <summary>
        /// 折扣管理基础资料权限
        /// </summary>
        public static bool LIMIT_PRICE_BASEINFO
        {
            get
            {
                // The parent check for discount base data. Its query, print, export, audit, delete
                // and disable rights each have their own property further down.
                return GetValue(OperatorLimit.LIMIT_PRICE_BASEINFO);
            }
        }


        /// <summary>
        /// 折扣规则设置权限
        /// </summary>
        public static bool LIMIT_PRICE_RULESET
        {
            get
            {
                // The discount rule setting right. It is a separate key from the rule query, print
                // and export checks below.
                return GetValue(OperatorLimit.LIMIT_PRICE_RULESET);
            }
        }


        /// <summary>
        /// 折扣调整权限
        /// </summary>
        public static bool LIMIT_PRICE_ADJUSTMENT
        {
            get
            {
                // Forwards the discount adjustment key directly. No rule-setting right is
                // consulted.
                return GetValue(OperatorLimit.LIMIT_PRICE_ADJUSTMENT);
            }
        }


        /// <summary>
        /// 货品折扣规则优先级设置折扣权限
        /// </summary>
        public static bool LIMIT_PRICE_RULEPRIORITYSET
        {
            get
            {
                // The right to set the priority of goods discount rules. Query and print on the
                // priority screen use LIMIT_PRICE_RULEPRIORITYSEARCH and
                // LIMIT_PRICE_RULEPRIORITY_PRINT.
                return GetValue(OperatorLimit.LIMIT_PRICE_RULEPRIORITYSET);
            }
        }


        /// <summary>
        /// 促销折扣规则添加权限
        /// </summary>
        public static bool LIMIT_PRICE_PROMOTIONALRULEADD
        {
            get
            {
                // The right to add promotional discount rules. Promotional rule query and batch
                // actions use other keys.
                return GetValue(OperatorLimit.LIMIT_PRICE_PROMOTIONALRULEADD);
            }
        }


        /// <summary>
        /// 促销折扣规则查询权限
        /// </summary>
        public static bool LIMIT_PRICE_PROMOTIONALRULESEARCH
        {
            get
            {
                // This key is LIMIT_PRICE_PROMOTIONALRULESEARCH, with no underscore before SEARCH.
                // LIMIT_PRICE_PROMOTIONALRULE_SEARCH is a different property forwarding a
                // different member.
                return GetValue(OperatorLimit.LIMIT_PRICE_PROMOTIONALRULESEARCH);
            }
        }


        /// <summary>
        /// 基础资料权限_查询
        /// </summary>
        public static bool LIMIT_PRICE_BASEINFO_SEARCH
        {
            get
            {
                // The base-data query right. Holding it does not grant print or export on the same
                // data.
                return GetValue(OperatorLimit.LIMIT_PRICE_BASEINFO_SEARCH);
            }
        }


        /// <summary>
        /// 基础资料权限_打印
        /// </summary>
        public static bool LIMIT_PRICE_BASEINFO_PRINT
        {
            get
            {
                // The base-data print right, read on its own key.
                return GetValue(OperatorLimit.LIMIT_PRICE_BASEINFO_PRINT);
            }
        }


        /// <summary>
        /// 基础资料权限_导出
        /// </summary>
        public static bool LIMIT_PRICE_BASEINFO_EXPORT
        {
            get
            {
                // Plain export of base data. It is a different key from
                // LIMIT_PRICE_BASEINFO_INEXPORT, so having one does not imply the other.
                return GetValue(OperatorLimit.LIMIT_PRICE_BASEINFO_EXPORT);
            }
        }


        /// <summary>
        /// 基础资料权限_导入导出
        /// </summary>
        public static bool LIMIT_PRICE_BASEINFO_INEXPORT
        {
            get
            {
                // The combined import and export right for base data. The plain export property
                // above is not consulted.
                return GetValue(OperatorLimit.LIMIT_PRICE_BASEINFO_INEXPORT);
            }
        }


        /// <summary>
        /// 折扣规则_查询
        /// </summary>
        public static bool LIMIT_PRICE_RULE_SEARCH
        {
            get
            {
                // The query right on discount rules.
                return GetValue(OperatorLimit.LIMIT_PRICE_RULE_SEARCH);
            }
        }


        /// <summary>
        /// 折扣规则_打印
        /// </summary>
        public static bool LIMIT_PRICE_RULE_PRINT
        {
            get
            {
                // This key is LIMIT_PRICE_RULE_PRINT. LIMIT_PRICE_RULELIST_PRINT carries the same
                // description but forwards a different member, so pick by key rather than by
                // description.
                return GetValue(OperatorLimit.LIMIT_PRICE_RULE_PRINT);
            }
        }


        /// <summary>
        /// 折扣规则_导出
        /// </summary>
        public static bool LIMIT_PRICE_RULE_EXPORT
        {
            get
            {
                // Export of discount rules. It is separate from the RULELIST export key below.
                return GetValue(OperatorLimit.LIMIT_PRICE_RULE_EXPORT);
            }
        }


        /// <summary>
        /// 折扣规则_导入导出
        /// </summary>
        public static bool LIMIT_PRICE_RULE_INEXPORT
        {
            get
            {
                // The import and export right for discount rules. It is separate from the plain
                // export key.
                return GetValue(OperatorLimit.LIMIT_PRICE_RULE_INEXPORT);
            }
        }


        /// <summary>
        /// 折扣数据查询_查询
        /// </summary>
        public static bool LIMIT_PRICE_DATASEARCH_SEARCH
        {
            get
            {
                // The query right on discount data search.
                return GetValue(OperatorLimit.LIMIT_PRICE_DATASEARCH_SEARCH);
            }
        }


        /// <summary>
        /// 折扣数据查询_打印
        /// </summary>
        public static bool LIMIT_PRICE_DATASEARCH_PRINT
        {
            get
            {
                // The print right on discount data search.
                return GetValue(OperatorLimit.LIMIT_PRICE_DATASEARCH_PRINT);
            }
        }


        /// <summary>
        /// 折扣数据查询_导出
        /// </summary>
        public static bool LIMIT_PRICE_DATASEARCH_EXPORT
        {
            get
            {
                // The export right on discount data search. Like its neighbours, it returns
                // GetValue's value directly.
                return GetValue(OperatorLimit.LIMIT_PRICE_DATASEARCH_EXPORT);
            }
        }


        /// <summary>
        /// 折扣规则_审核
        /// </summary>
        public static bool LIMIT_PRICE_RULE_AUDIT
        {
            get
            {
                // The audit right on a single discount rule. Batch audit of discount data uses
                // LIMIT_PRICE_DATABATCAUDIT instead.
                return GetValue(OperatorLimit.LIMIT_PRICE_RULE_AUDIT);
            }
        }


        /// <summary>
        /// 折扣规则_禁用
        /// </summary>
        public static bool LIMIT_PRICE_RULE_STOPUSED
        {
            get
            {
                // The disable right on a single discount rule. Batch disable is a separate key.
                return GetValue(OperatorLimit.LIMIT_PRICE_RULE_STOPUSED);
            }
        }


        /// <summary>
        /// 折扣规则_修改非已填行
        /// </summary>
        public static bool LIMIT_PRICE_RULE_ALLROWOTHERMODIFY
        {
            get
            {
                // The right to modify rows of a discount rule other than those already filled. The
                // property name and the member name must stay identical.
                return GetValue(OperatorLimit.LIMIT_PRICE_RULE_ALLROWOTHERMODIFY);
            }
        }


        /// <summary>
        /// 折扣数据_批量删除
        /// </summary>
        public static bool LIMIT_PRICE_DATABATCHDEL
        {
            get
            {
                // Batch delete of discount data is checked on this key alone.
                return GetValue(OperatorLimit.LIMIT_PRICE_DATABATCHDEL);
            }
        }


        /// <summary>
        /// 折扣数据_批量审核
        /// </summary>
        public static bool LIMIT_PRICE_DATABATCAUDIT
        {
            get
            {
                // The name reads DATABATCAUDIT, without an H, on both sides. Keep the two names
                // equal if either is touched.
                return GetValue(OperatorLimit.LIMIT_PRICE_DATABATCAUDIT);
            }
        }


        /// <summary>
        /// 折扣数据_批量禁用
        /// </summary>
        public static bool LIMIT_PRICE_DATABATCSTOPUSED
        {
            get
            {
                // Batch disable of discount data. It is spelled DATABATCSTOPUSED in both places.
                return GetValue(OperatorLimit.LIMIT_PRICE_DATABATCSTOPUSED);
            }
        }


        /// <summary>
        /// 折扣数据_退回新建
        /// </summary>
        public static bool LIMIT_PRICE_DATANEW
        {
            get
            {
                // The right to send discount data back to new. No audit key is read here.
                return GetValue(OperatorLimit.LIMIT_PRICE_DATANEW);
            }
        }


        /// <summary>
        /// 货品折扣规则优先级设置_查询
        /// </summary>
        public static bool LIMIT_PRICE_RULEPRIORITYSEARCH
        {
            get
            {
                // The query right on the rule-priority screen. It is distinct from
                // LIMIT_PRICE_RULEPRIORITYSET, which governs setting priorities.
                return GetValue(OperatorLimit.LIMIT_PRICE_RULEPRIORITYSEARCH);
            }
        }


        /// <summary>
        /// 货品折扣规则优先级设置_打印
        /// </summary>
        public static bool LIMIT_PRICE_RULEPRIORITY_PRINT
        {
            get
            {
                // Print on the rule-priority screen.
                return GetValue(OperatorLimit.LIMIT_PRICE_RULEPRIORITY_PRINT);
            }
        }


        /// <summary>
        /// 折扣选择价目
        /// </summary>
        public static bool LIMIT_PRICE_CHOICERULESET
        {
            get
            {
                // The right to choose a price list for a discount. It is forwarded like every
                // other key.
                return GetValue(OperatorLimit.LIMIT_PRICE_CHOICERULESET);
            }
        }


        /// <summary>
        /// 折扣数据_审核
        /// </summary>
        public static bool LIMIT_PRICE_BASEINFO_AUDIT
        {
            get
            {
                // Although this key is named BASEINFO, its description is discount-data audit.
                // Callers should use the property whose name matches the OperatorLimit member they
                // mean.
                return GetValue(OperatorLimit.LIMIT_PRICE_BASEINFO_AUDIT);
            }
        }


        /// <summary>
        /// 折扣数据_删除
        /// </summary>
        public static bool LIMIT_PRICE_BASEINFO_DEL
        {
            get
            {
                // Discount-data delete, read under the BASEINFO_DEL key.
                return GetValue(OperatorLimit.LIMIT_PRICE_BASEINFO_DEL);
            }
        }


        /// <summary>
        /// 折扣数据_禁用
        /// </summary>
        public static bool LIMIT_PRICE_BASEINFO_STOPUSED
        {
            get
            {
                // Discount-data disable, read under the BASEINFO_STOPUSED key.
                return GetValue(OperatorLimit.LIMIT_PRICE_BASEINFO_STOPUSED);
            }
        }


        /// <summary>
        /// 引用卡片权限
        /// </summary>
        public static bool LIMIT_FIXED_CARD
        {
            get
            {
                // The parent check for referenced cards. LIMIT_PRICE_CARDCOPY, which generates
                // cards by reference, is a different key.
                return GetValue(OperatorLimit.LIMIT_FIXED_CARD);
            }
        }


        /// <summary>
        /// 引用卡片_新增权限
        /// </summary>
        public static bool LIMIT_FIXED_CARD_ADD
        {
            get
            {
                // The add right on referenced cards, read independently of the parent.
                return GetValue(OperatorLimit.LIMIT_FIXED_CARD_ADD);
            }
        }


        /// <summary>
        /// 引用卡片_修改权限
        /// </summary>
        public static bool LIMIT_FIXED_CARD_MODIFY
        {
            get
            {
                // The modify right on referenced cards.
                return GetValue(OperatorLimit.LIMIT_FIXED_CARD_MODIFY);
            }
        }


        /// <summary>
        /// 引用卡片_删除权限
        /// </summary>
        public static bool LIMIT_FIXED_CARD_DEL
        {
            get
            {
                // The delete right on referenced cards.
                return GetValue(OperatorLimit.LIMIT_FIXED_CARD_DEL);
            }
        }


        /// <summary>
        /// 引用卡片_禁用权限
        /// </summary>
        public static bool LIMIT_FIXED_CARD_STOP
        {
            get
            {
                // The disable right on referenced cards.
                return GetValue(OperatorLimit.LIMIT_FIXED_CARD_STOP);
            }
        }


        /// <summary>
        /// 引用卡片_打印权限
        /// </summary>
        public static bool LIMIT_FIXED_CARD_PRINT
        {
            get
            {
                // The print right on referenced cards.
                return GetValue(OperatorLimit.LIMIT_FIXED_CARD_PRINT);
            }
        }


        /// <summary>
        /// 引用卡片_导出权限
        /// </summary>
        public static bool LIMIT_FIXED_CARD_EXPORT
        {
            get
            {
                // The export right on referenced cards. It ends the card group's seven keys.
                return GetValue(OperatorLimit.LIMIT_FIXED_CARD_EXPORT);
            }
        }


        /// <summary>
        /// 加资单
        /// </summary>
        public static bool LIMIT_FIXED_ADDBILL
        {
            get
            {
                // The parent check for the asset-addition voucher. Creating one from elsewhere is
                // checked by LIMIT_PRICE_CREATEADDBILL, a separate key.
                return GetValue(OperatorLimit.LIMIT_FIXED_ADDBILL);
            }
        }


        /// <summary>
        /// 加资单_查询
        /// </summary>
        public static bool LIMIT_FIXED_ADDBILL_SEARCHE
        {
            get
            {
                // Query on addition vouchers. The suffix SEARCHE is spelled the same on the
                // property and on the member.
                return GetValue(OperatorLimit.LIMIT_FIXED_ADDBILL_SEARCHE);
            }
        }


        /// <summary>
        /// 加资单_审核
        /// </summary>
        public static bool LIMIT_FIXED_ADDBILL_PASS
        {
            get
            {
                // Audit (PASS) of addition vouchers.
                return GetValue(OperatorLimit.LIMIT_FIXED_ADDBILL_PASS);
            }
        }


        /// <summary>
        /// 加资单_打印
        /// </summary>
        public static bool LIMIT_FIXED_ADDBILL_PRINT
        {
            get
            {
                // Print of addition vouchers.
                return GetValue(OperatorLimit.LIMIT_FIXED_ADDBILL_PRINT);
            }
        }


        /// <summary>
        /// 加资单_导出
        /// </summary>
        public static bool LIMIT_FIXED_ADDBILL_EXPORT
        {
            get
            {
                // Export of addition vouchers.
                return GetValue(OperatorLimit.LIMIT_FIXED_ADDBILL_EXPORT);
            }
        }


        /// <summary>
        /// 减资单
        /// </summary>
        public static bool LIMIT_FIXED_REDUCEBILL
        {
            get
            {
                // The parent check for the asset-reduction voucher. It uses the same four sub-keys
                // as the addition voucher.
                return GetValue(OperatorLimit.LIMIT_FIXED_REDUCEBILL);
            }
        }


        /// <summary>
        /// 减资单_查询
        /// </summary>
        public static bool LIMIT_FIXED_REDUCEBILL_SEARCHE
        {
            get
            {
                // Query on reduction vouchers.
                return GetValue(OperatorLimit.LIMIT_FIXED_REDUCEBILL_SEARCHE);
            }
        }


        /// <summary>
        /// 减资单_审核
        /// </summary>
        public static bool LIMIT_FIXED_REDUCEBILL_PASS
        {
            get
            {
                // Audit of reduction vouchers.
                return GetValue(OperatorLimit.LIMIT_FIXED_REDUCEBILL_PASS);
            }
        }


        /// <summary>
        /// 减资单_打印
        /// </summary>
        public static bool LIMIT_FIXED_REDUCEBILL_PRINT
        {
            get
            {
                // Print of reduction vouchers.
                return GetValue(OperatorLimit.LIMIT_FIXED_REDUCEBILL_PRINT);
            }
        }


        /// <summary>
        /// 减资单_导出
        /// </summary>
        public static bool LIMIT_FIXED_REDUCEBILL_EXPORT
        {
            get
            {
                // Export of reduction vouchers.
                return GetValue(OperatorLimit.LIMIT_FIXED_REDUCEBILL_EXPORT);
            }
        }


        /// <summary>
        /// 折旧单
        /// </summary>
        public static bool LIMIT_FIXED_DEPRECIATIONBILL
        {
            get
            {
                // The parent check for the depreciation voucher.
                return GetValue(OperatorLimit.LIMIT_FIXED_DEPRECIATIONBILL);
            }
        }


        /// <summary>
        /// 折旧单_查询
        /// </summary>
        public static bool LIMIT_FIXED_DEPRECIATIONBILL_SEARCHE
        {
            get
            {
                // Query on depreciation vouchers.
                return GetValue(OperatorLimit.LIMIT_FIXED_DEPRECIATIONBILL_SEARCHE);
            }
        }


        /// <summary>
        /// 折旧单_审核
        /// </summary>
        public static bool LIMIT_FIXED_DEPRECIATIONBILL_PASS
        {
            get
            {
                // Audit of depreciation vouchers.
                return GetValue(OperatorLimit.LIMIT_FIXED_DEPRECIATIONBILL_PASS);
            }
        }


        /// <summary>
        /// 折旧单_打印
        /// </summary>
        public static bool LIMIT_FIXED_DEPRECIATIONBILL_PRINT
        {
            get
            {
                // Print of depreciation vouchers.
                return GetValue(OperatorLimit.LIMIT_FIXED_DEPRECIATIONBILL_PRINT);
            }
        }


        /// <summary>
        /// 折旧单_导出
        /// </summary>
        public static bool LIMIT_FIXED_DEPRECIATIONBILL_EXPORT
        {
            get
            {
                // Export of depreciation vouchers.
                return GetValue(OperatorLimit.LIMIT_FIXED_DEPRECIATIONBILL_EXPORT);
            }
        }


        /// <summary>
        /// 卡片列表_查询
        /// </summary>
        public static bool LIMIT_FIXED_CARDLIST_SEARCH
        {
            get
            {
                // Query on the card list. It is separate from the referenced-card keys above.
                return GetValue(OperatorLimit.LIMIT_FIXED_CARDLIST_SEARCH);
            }
        }


        /// <summary>
        /// 卡片列表_打印
        /// </summary>
        public static bool LIMIT_FIXED_CARDLIST_PRINT
        {
            get
            {
                // Print on the card list.
                return GetValue(OperatorLimit.LIMIT_FIXED_CARDLIST_PRINT);
            }
        }


        /// <summary>
        /// 卡片列表_导出
        /// </summary>
        public static bool LIMIT_FIXED_CARDLIST_EXPORT
        {
            get
            {
                // Export on the card list.
                return GetValue(OperatorLimit.LIMIT_FIXED_CARDLIST_EXPORT);
            }
        }


        /// <summary>
        /// 变动记录_查询
        /// </summary>
        public static bool LIMIT_FIXED_CHANGE_SEARCH
        {
            get
            {
                // Query on change records.
                return GetValue(OperatorLimit.LIMIT_FIXED_CHANGE_SEARCH);
            }
        }


        /// <summary>
        /// 变动记录_打印
        /// </summary>
        public static bool LIMIT_FIXED_CHANGE_PRINT
        {
            get
            {
                // Print on change records.
                return GetValue(OperatorLimit.LIMIT_FIXED_CHANGE_PRINT);
            }
        }


        /// <summary>
        /// 变动记录_导出
        /// </summary>
        public static bool LIMIT_FIXED_CHANGE_EXPORT
        {
            get
            {
                // Export on change records.
                return GetValue(OperatorLimit.LIMIT_FIXED_CHANGE_EXPORT);
            }
        }


        /// <summary>
        /// 折旧计划_查询
        /// </summary>
        public static bool LIMIT_FIXED_DEPRECIATIONPLAN_SEARCH
        {
            get
            {
                // Query on the depreciation plan. LIMIT_FIXED_DEPRECIATIONPLANMONTH_SEARCH further
                // down is a different key.
                return GetValue(OperatorLimit.LIMIT_FIXED_DEPRECIATIONPLAN_SEARCH);
            }
        }


        /// <summary>
        /// 折旧计划_打印
        /// </summary>
        public static bool LIMIT_FIXED_DEPRECIATIONPLAN_PRINT
        {
            get
            {
                // Print on the depreciation plan.
                return GetValue(OperatorLimit.LIMIT_FIXED_DEPRECIATIONPLAN_PRINT);
            }
        }


        /// <summary>
        /// 折旧计划_导出
        /// </summary>
        public static bool LIMIT_FIXED_DEPRECIATIONPLAN_EXPORT
        {
            get
            {
                // Export on the depreciation plan.
                return GetValue(OperatorLimit.LIMIT_FIXED_DEPRECIATIONPLAN_EXPORT);
            }
        }


        /// <summary>
        /// 历史记录_查询
        /// </summary>
        public static bool LIMIT_FIXED_HISTORY_SEARCH
        {
            get
            {
                // Query on history records.
                return GetValue(OperatorLimit.LIMIT_FIXED_HISTORY_SEARCH);
            }
        }


        /// <summary>
        /// 历史记录_打印
        /// </summary>
        public static bool LIMIT_FIXED_HISTORY_PRINT
        {
            get
            {
                // Print on history records.
                return GetValue(OperatorLimit.LIMIT_FIXED_HISTORY_PRINT);
            }
        }


        /// <summary>
        /// 历史记录_导出
        /// </summary>
        public static bool LIMIT_FIXED_HISTORY_EXPORT
        {
            get
            {
                // Export on history records.
                return GetValue(OperatorLimit.LIMIT_FIXED_HISTORY_EXPORT);
            }
        }


        /// <summary>
        /// 折扣规则
        /// </summary>
        public static bool LIMIT_PRICE_RULELIST
        {
            get
            {
                // The parent check for the discount rule list.
                return GetValue(OperatorLimit.LIMIT_PRICE_RULELIST);
            }
        }


        /// <summary>
        /// 折扣规则_打印
        /// </summary>
        public static bool LIMIT_PRICE_RULELIST_PRINT
        {
            get
            {
                // Shares its description with LIMIT_PRICE_RULE_PRINT but forwards
                // LIMIT_PRICE_RULELIST_PRINT, so the two can differ.
                return GetValue(OperatorLimit.LIMIT_PRICE_RULELIST_PRINT);
            }
        }


        /// <summary>
        /// 折扣规则_导出
        /// </summary>
        public static bool LIMIT_PRICE_RULELIST_EXPORT
        {
            get
            {
                // Shares its description with LIMIT_PRICE_RULE_EXPORT but reads its own RULELIST
                // key.
                return GetValue(OperatorLimit.LIMIT_PRICE_RULELIST_EXPORT);
            }
        }


        /// <summary>
        /// 初始化验证
        /// </summary>
        public static bool LIMIT_PRICE_INI
        {
            get
            {
                // The initialisation check. The reverse action reads LIMIT_PRICE_UNINI, so holding
                // one says nothing about the other.
                return GetValue(OperatorLimit.LIMIT_PRICE_INI);
            }
        }


        /// <summary>
        /// 部门变更
        /// </summary>
        public static bool LIMIT_PRICE_DEPARTMENTCHANGE
        {
            get
            {
                // The department change right, read through its own key.
                return GetValue(OperatorLimit.LIMIT_PRICE_DEPARTMENTCHANGE);
            }
        }


        /// <summary>
        /// 减值处理
        /// </summary>
        public static bool LIMIT_PRICE_IMPAIRMENT
        {
            get
            {
                // The impairment handling right.
                return GetValue(OperatorLimit.LIMIT_PRICE_IMPAIRMENT);
            }
        }


        /// <summary>
        /// 加资
        /// </summary>
        public static bool LIMIT_PRICE_CREATEADDBILL
        {
            get
            {
                // The right to create an addition. It is separate from LIMIT_FIXED_ADDBILL and its
                // sub-rights.
                return GetValue(OperatorLimit.LIMIT_PRICE_CREATEADDBILL);
            }
        }


        /// <summary>
        /// 减资
        /// </summary>
        public static bool LIMIT_PRICE_CREATEDEPRECIATIONBILL
        {
            get
            {
                // The key is named CREATEDEPRECIATIONBILL while its description is reduction.
                // Select by the OperatorLimit member, not by the description.
                return GetValue(OperatorLimit.LIMIT_PRICE_CREATEDEPRECIATIONBILL);
            }
        }


        /// <summary>
        /// 引用生成卡片
        /// </summary>
        public static bool LIMIT_PRICE_CARDCOPY
        {
            get
            {
                // The right to generate a card by reference.
                return GetValue(OperatorLimit.LIMIT_PRICE_CARDCOPY);
            }
        }


        /// <summary>
        /// 许可改变审批单据
        /// </summary>
        public static bool LIMIT_PRICE_CHANGECREATEBILLAUDITING
        {
            get
            {
                // The right to change the approval of a created voucher. It is returned as
                // GetValue gives it.
                return GetValue(OperatorLimit.LIMIT_PRICE_CHANGECREATEBILLAUDITING);
            }
        }


        /// <summary>
        /// 基础资料预导入写权限
        /// </summary>
        public static bool LIMIT_SYSTEMSET_PREDATAINEXPORT
        {
            get
            {
                // The pre-import write right for base data. It sits under the SYSTEMSET prefix,
                // not PRICE.
                return GetValue(OperatorLimit.LIMIT_SYSTEMSET_PREDATAINEXPORT);
            }
        }


        /// <summary>
        /// 商品号码查询
        /// </summary>
        public static bool LIMIT_STOCKREPORT_GOODSNUMBERDETAIL
        {
            get
            {
                // The parent check for goods number lookup in stock reports.
                return GetValue(OperatorLimit.LIMIT_STOCKREPORT_GOODSNUMBERDETAIL);
            }
        }


        /// <summary>
        /// 商品号码查询打印权限
        /// </summary>
        public static bool LIMIT_STOCKREPORT_GOODSNUMBERDETAIL_PRINT
        {
            get
            {
                // Print on goods number lookup. It does not require the parent key in this code.
                return GetValue(OperatorLimit.LIMIT_STOCKREPORT_GOODSNUMBERDETAIL_PRINT);
            }
        }


        /// <summary>
        /// 商品号码查询导出权限
        /// </summary>
        public static bool LIMIT_STOCKREPORT_GOODSNUMBERDETAIL_EXPORT
        {
            get
            {
                // Export on goods number lookup.
                return GetValue(OperatorLimit.LIMIT_STOCKREPORT_GOODSNUMBERDETAIL_EXPORT);
            }
        }


        /// <summary>
        /// 促销折扣规则查询_打印
        /// </summary>
        public static bool LIMIT_PRICE_PROMOTIONALRULESEARCH_PRINT
        {
            get
            {
                // Print on promotional rule search, under the PROMOTIONALRULESEARCH prefix with no
                // underscore.
                return GetValue(OperatorLimit.LIMIT_PRICE_PROMOTIONALRULESEARCH_PRINT);
            }
        }


        /// <summary>
        /// 促销折扣规则查询_导出
        /// </summary>
        public static bool LIMIT_PRICE_PROMOTIONALRULESEARCH_EXPORT
        {
            get
            {
                // Export on promotional rule search.
                return GetValue(OperatorLimit.LIMIT_PRICE_PROMOTIONALRULESEARCH_EXPORT);
            }
        }


        /// <summary>
        /// 促销折扣规则_批量删除
        /// </summary>
        public static bool LIMIT_PRICE_PROMOTIONALRULE_BACTHDEL
        {
            get
            {
                // Batch delete of promotional rules. The name is spelled BACTHDEL on both sides.
                return GetValue(OperatorLimit.LIMIT_PRICE_PROMOTIONALRULE_BACTHDEL);
            }
        }


        /// <summary>
        /// 促销折扣规则_批量审核
        /// </summary>
        public static bool LIMIT_PRICE_PROMOTIONALRULE_BACTHAUDIT
        {
            get
            {
                // Batch audit of promotional rules, spelled BACTHAUDIT on both sides.
                return GetValue(OperatorLimit.LIMIT_PRICE_PROMOTIONALRULE_BACTHAUDIT);
            }
        }


        /// <summary>
        /// 促销折扣规则_批量禁用
        /// </summary>
        public static bool LIMIT_PRICE_PROMOTIONALRULE_BACTHSTOP
        {
            get
            {
                // Batch disable of promotional rules, spelled BACTHSTOP on both sides.
                return GetValue(OperatorLimit.LIMIT_PRICE_PROMOTIONALRULE_BACTHSTOP);
            }
        }


        /// <summary>
        /// 促销折扣规则_查询
        /// </summary>
        public static bool LIMIT_PRICE_PROMOTIONALRULE_SEARCH
        {
            get
            {
                // LIMIT_PRICE_PROMOTIONALRULE_SEARCH, with the underscore. It is a separate key
                // from LIMIT_PRICE_PROMOTIONALRULESEARCH.
                return GetValue(OperatorLimit.LIMIT_PRICE_PROMOTIONALRULE_SEARCH);
            }
        }


        /// <summary>
        /// 促销折扣规则_打印
        /// </summary>
        public static bool LIMIT_PRICE_PROMOTIONALRULE_PRINT
        {
            get
            {
                // Print under the PROMOTIONALRULE_ prefix. It is independent of the SEARCH_PRINT
                // key above.
                return GetValue(OperatorLimit.LIMIT_PRICE_PROMOTIONALRULE_PRINT);
            }
        }


        /// <summary>
        /// 促销折扣规则_导出
        /// </summary>
        public static bool LIMIT_PRICE_PROMOTIONALRULE_EXPORT
        {
            get
            {
                // Export under the PROMOTIONALRULE_ prefix.
                return GetValue(OperatorLimit.LIMIT_PRICE_PROMOTIONALRULE_EXPORT);
            }
        }


        /// <summary>
        /// 促销折扣规则_导入导出
        /// </summary>
        public static bool LIMIT_PRICE_PROMOTIONALRULE_INEXPORT
        {
            get
            {
                // Import and export of promotional rules. It is separate from plain export.
                return GetValue(OperatorLimit.LIMIT_PRICE_PROMOTIONALRULE_INEXPORT);
            }
        }


        /// <summary>
        /// 促销折扣规则_禁用权限
        /// </summary>
        public static bool LIMIT_PRICE_PROMOTIONALRULE_STOP
        {
            get
            {
                // Disable of a single promotional rule. It is distinct from the batch disable key.
                return GetValue(OperatorLimit.LIMIT_PRICE_PROMOTIONALRULE_STOP);
            }
        }


        /// <summary>
        /// 促销折扣规则_审核
        /// </summary>
        public static bool LIMIT_PRICE_PROMOTIONALRULE_AUDIT
        {
            get
            {
                // Audit of a single promotional rule. It is distinct from the batch audit key.
                return GetValue(OperatorLimit.LIMIT_PRICE_PROMOTIONALRULE_AUDIT);
            }
        }


        /// <summary>
        /// 促销折扣规则_修改非已填行
        /// </summary>
        public static bool LIMIT_PRICE_PROMOTIONALRULE_MODIFYOTHER
        {
            get
            {
                // The right to modify rows of a promotional rule other than those already filled.
                return GetValue(OperatorLimit.LIMIT_PRICE_PROMOTIONALRULE_MODIFYOTHER);
            }
        }


        /// <summary>
        /// 营业员冻结允许修改权限
        /// </summary>
        public static bool LIMIT_FROZEBUSINESS
        {
            get
            {
                // The right to make changes while a salesperson is frozen. The key is named
                // FROZEBUSINESS on both sides.
                return GetValue(OperatorLimit.LIMIT_FROZEBUSINESS);
            }
        }


        /// <summary>
        /// 退货权限
        /// </summary>
        public static bool LIMIT_RETAILSALEBACK
        {
            get
            {
                // The parent check for retail sale returns.
                return GetValue(OperatorLimit.LIMIT_RETAILSALEBACK);
            }
        }


        /// <summary>
        /// 退货权限_审核权限
        /// </summary>
        public static bool LIMIT_RETAILSALEBACK_PASS
        {
            get
            {
                // Audit of retail returns. It is read independently of the parent key.
                return GetValue(OperatorLimit.LIMIT_RETAILSALEBACK_PASS);
            }
        }


        /// <summary>
        /// 退货权限_查询权限
        /// </summary>
        public static bool LIMIT_RETAILSALEBACK_SEARCH
        {
            get
            {
                // Query on retail returns.
                return GetValue(OperatorLimit.LIMIT_RETAILSALEBACK_SEARCH);
            }
        }


        /// <summary>
        /// 退货权限_打印权限
        /// </summary>
        public static bool LIMIT_RETAILSALEBACK_PRINT
        {
            get
            {
                // Print on retail returns.
                return GetValue(OperatorLimit.LIMIT_RETAILSALEBACK_PRINT);
            }
        }


        /// <summary>
        /// 退货权限_导出权限
        /// </summary>
        public static bool LIMIT_RETAILSALEBACK_EXPORT
        {
            get
            {
                // Export on retail returns.
                return GetValue(OperatorLimit.LIMIT_RETAILSALEBACK_EXPORT);
            }
        }


        /// <summary>
        /// 基础资料反初始化权限
        /// </summary>
        public static bool LIMIT_PRICE_UNINI
        {
            get
            {
                // Base-data uninitialisation. It is the counterpart key to LIMIT_PRICE_INI, and
                // neither is read in the other's getter.
                return GetValue(OperatorLimit.LIMIT_PRICE_UNINI);
            }
        }


        /// <summary>
        /// 基础资料卡片折旧方法变更权限
        /// </summary>
        public static bool LIMIT_DEPRECIATION_TYPECHANGE
        {
            get
            {
                // The right to change a card's depreciation method.
                return GetValue(OperatorLimit.LIMIT_DEPRECIATION_TYPECHANGE);
            }
        }


        /// <summary>
        /// 标识单据可引用档期成本价权限
        /// </summary>
        public static bool LIMIT_REFERENCE_COSTPRICE
        {
            get
            {
                // Marks whether vouchers may reference the period cost price. It is forwarded
                // unchanged.
                return GetValue(OperatorLimit.LIMIT_REFERENCE_COSTPRICE);
            }
        }


        /// <summary>
        /// 固定资产核算折旧情况查询_查询权限
        /// </summary>
        public static bool LIMIT_FIXED_DEPRECIATIONPLANMONTH_SEARCH
        {
            get
            {
                // Query on monthly depreciation status. It is separate from the depreciation plan
                // query.
                return GetValue(OperatorLimit.LIMIT_FIXED_DEPRECIATIONPLANMONTH_SEARCH);
            }
        }


        /// <summary>
        /// 固定资产核算折旧情况查询_打印权限
        /// </summary>
        public static bool LIMIT_FIXED_DEPRECIATIONPLANMONTH_PRINT
        {
            get
            {
                // Print on monthly depreciation status.
                return GetValue(OperatorLimit.LIMIT_FIXED_DEPRECIATIONPLANMONTH_PRINT);
            }
        }


        /// <summary>
        /// 固定资产核算折旧情况查询_导出权限
        /// </summary>
        public static bool LIMIT_FIXED_DEPRECIATIONPLANMONTH_EXPORT
        {
            get
            {
                // Export on monthly depreciation status.
                return GetValue(OperatorLimit.LIMIT_FIXED_DEPRECIATIONPLANMONTH_EXPORT);
            }
        }


        /// <summary>
        /// 业务员升降档权限
        /// </summary>
        public static bool LIMIT_EMPLOYEELIFT_REFERENCE
        {
            get
            {
                // The parent check for moving salespeople up or down a grade.
                return GetValue(OperatorLimit.LIMIT_EMPLOYEELIFT_REFERENCE);
            }
        }


        /// <summary>
        /// 业务员升降档权限打印权限
        /// </summary>
        public static bool LIMIT_EMPLOYEELIFT_REFERENCE_PRINT
        {
            get
            {
                // Print on the salesperson grade screen.
                return GetValue(OperatorLimit.LIMIT_EMPLOYEELIFT_REFERENCE_PRINT);
            }
        }


        /// <summary>
        /// 业务员升降档权限导出权限
        /// </summary>
        public static bool LIMIT_EMPLOYEELIFT_REFERENCE_EXPORT
        {
            get
            {
                // Export on the salesperson grade screen.
                return GetValue(OperatorLimit.LIMIT_EMPLOYEELIFT_REFERENCE_EXPORT);
            }
        }


        /// <summary>
        /// 批量导入导出
        /// </summary>
        public static bool LIMIT_BILL_BATCHINEXPORT
        {
            get
            {
                // Bulk import and export of vouchers. It is independent of every per-screen
                // INEXPORT key.
                return GetValue(OperatorLimit.LIMIT_BILL_BATCHINEXPORT);
            }
        }


        /// <summary>
        /// 终端机管理
        /// </summary>
        public static bool LIMIT_NPOS_TERMINALMANAGE
        {
            get
            {
                // The parent check for point-of-sale terminal management.
                return GetValue(OperatorLimit.LIMIT_NPOS_TERMINALMANAGE);
            }
        }


        /// <summary>
        /// 终端机管理_新增权限
        /// </summary>
        public static bool LIMIT_NPOS_TERMINALMANAGE_ADD
        {
            get
            {
                // Adding a terminal.
                return GetValue(OperatorLimit.LIMIT_NPOS_TERMINALMANAGE_ADD);
            }
        }


        /// <summary>
        /// 终端机管理_修改权限
        /// </summary>
        public static bool LIMIT_NPOS_TERMINALMANAGE_MODIFY
        {
            get
            {
                // Modifying a terminal.
                return GetValue(OperatorLimit.LIMIT_NPOS_TERMINALMANAGE_MODIFY);
            }
        }


        /// <summary>
        /// 终端机管理_删除权限
        /// </summary>
        public static bool LIMIT_NPOS_TERMINALMANAGE_DEL
        {
            get
            {
                // Deleting a terminal.
                return GetValue(OperatorLimit.LIMIT_NPOS_TERMINALMANAGE_DEL);
            }
        }


        /// <summary>
        /// 终端机管理_禁用权限
        /// </summary>
        public static bool LIMIT_NPOS_TERMINALMANAGE_STOP
        {
            get
            {
                // Disabling a terminal.
                return GetValue(OperatorLimit.LIMIT_NPOS_TERMINALMANAGE_STOP);
            }
        }


        /// <summary>
        /// 终端机管理_打印权限
        /// </summary>
        public static bool LIMIT_NPOS_TERMINALMANAGE_PRINT
        {
            get
            {
                // Printing the terminal list.
                return GetValue(OperatorLimit.LIMIT_NPOS_TERMINALMANAGE_PRINT);
            }
        }


        /// <summary>
        /// 终端机管理_导出权限
        /// </summary>
        public static bool LIMIT_NPOS_TERMINALMANAGE_EXPORT
        {
            get
            {
                // Plain export of terminals. It is separate from the import and export key below.
                return GetValue(OperatorLimit.LIMIT_NPOS_TERMINALMANAGE_EXPORT);
            }
        }


        /// <summary>
        /// 终端机管理_导入导出
        /// </summary>
        public static bool LIMIT_NPOS_TERMINALMANAGE_INEXPORT
        {
            get
            {
                // Import and export of terminals.
                return GetValue(OperatorLimit.LIMIT_NPOS_TERMINALMANAGE_INEXPORT);
            }
        }


        /// <summary>
        /// 批量收款
        /// </summary>
        public static bool LIMIT_NPOS_BATCHSET_GETMONEY
        {
            get
            {
                // Batch money collection.
                return GetValue(OperatorLimit.LIMIT_NPOS_BATCHSET_GETMONEY);
            }
        }


        /// <summary>
        /// POS流水帐
        /// </summary>
        public static bool LIMIT_NPOS_FLOWDATA
        {
            get
            {
                // The parent check for the point-of-sale ledger.
                return GetValue(OperatorLimit.LIMIT_NPOS_FLOWDATA);
            }
        }


        /// <summary>
        /// 交易明细权限
        /// </summary>
        public static bool LIMIT_NPOS_FLOWDATA_DETAIL
        {
            get
            {
                // Transaction detail. It is read independently of LIMIT_NPOS_FLOWDATA, so a caller
                // opening details from the ledger checks both.
                return GetValue(OperatorLimit.LIMIT_NPOS_FLOWDATA_DETAIL);
            }
        }


        /// <summary>
        /// 缺失权限--电子天平接口设置
        /// </summary>
        public static bool LIMIT_NPOS_RELECTRONWEIGH_INTERFACESET
        {
            get
            {
                // The electronic scale interface setting right.
                return GetValue(OperatorLimit.LIMIT_NPOS_RELECTRONWEIGH_INTERFACESET);
            }
        }


        /// <summary>
        /// 缺失权限--电子天平模版设置
        /// </summary>
        public static bool LIMIT_NPOS_RELECTRONWEIGH_TEMPSET
        {
            get
            {
                // The electronic scale template setting right. It is a different key from the
                // interface setting.
                return GetValue(OperatorLimit.LIMIT_NPOS_RELECTRONWEIGH_TEMPSET);
            }
        }


        /// <summary>
        /// 洗衣查询缺失权限
        /// </summary>
        public static bool LIMIT_NPOS_CLEANINGMACHINESEARCH
        {
            get
            {
                // The laundry query right.
                return GetValue(OperatorLimit.LIMIT_NPOS_CLEANINGMACHINESEARCH);
            }
        }


        /// <summary>
        /// 详细信息查询缺失权限
        /// </summary>
        public static bool LIMIT_NPOS_SEARCHOTHENCLEANINGMACHINE
        {
            get
            {
                // The detailed information query right, read under its own key.
                return GetValue(OperatorLimit.LIMIT_NPOS_SEARCHOTHENCLEANINGMACHINE);
            }
        }


        /// <summary>
        /// 打印权限（缺失）
        /// </summary>
        public static bool LIMIT_NPOS_CLEANINGMACHINE_PRINT
        {
            get
            {
                // Print on the laundry screen.
                return GetValue(OperatorLimit.LIMIT_NPOS_CLEANINGMACHINE_PRINT);
            }
        }


        /// <summary>
        /// 出款权限
        /// </summary>
        public static bool LIMIT_NPOS_OUTMONEY
        {
            get
            {
                // The cash-out right. The cash-in right is a separate key.
                return GetValue(OperatorLimit.LIMIT_NPOS_OUTMONEY);
            }
        }


        /// <summary>
        /// 入款权限
        /// </summary>
        public static bool LIMIT_NPOS_INMONEY
        {
            get
            {
                // The cash-in right. It is independent of cash-out.
                return GetValue(OperatorLimit.LIMIT_NPOS_INMONEY);
            }
        }


        /// <summary>
        /// 出款入款查询权限
        /// </summary>
        public static bool LIMIT_NPOS_INOUTMONEYSEARCH
        {
            get
            {
                // Querying cash in and out. It reads neither LIMIT_NPOS_INMONEY nor
                // LIMIT_NPOS_OUTMONEY.
                return GetValue(OperatorLimit.LIMIT_NPOS_INOUTMONEYSEARCH);
            }
        }
    }
}
