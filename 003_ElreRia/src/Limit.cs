/*
 * Answers yes/no permission questions for the current user by reading single characters from a
 * permission string. The string comes from the cache object built in the static constructor, whose
 * loader is GetLimitString. If reading the cache throws, LimitString calls the loader directly
 * instead. Every public flag property, CheckLimit and the integer GetValue overload lead into
 * GetValue(string, OperatorLimit), which turns an enum member into a zero-based position and
 * treats the character '1' as granted. The two invalidate methods first act on the shared cache
 * and then ask Settings to invalidate the client entry keyed "limit".
 */
using System;

using Galbenia.Web.Script;
using ElreRia.Common;
using System.Data;
using ElreRia.Utils;
using ElreRia.Tray;

namespace ElreRia
{
    public static partial class Limit
    {

        /// <summary>
        /// Runs once, before any static member is first used. This guarantees userCacheTools is
        /// assigned before LimitString or any flag property reads it. It is also the only place
        /// where GetLimitString is wired in as the cache's loader, so a change to how permission
        /// strings are loaded must keep this delegate in step.
        /// </summary>
        static Limit()
        {
            userCacheTools = new UserCacheTools<string>(GetLimitString);
        }

        /// <summary>
        /// Shared by every caller of this class. It is assigned only in the static constructor and
        /// is the object both invalidate methods act on, so all reads and invalidations go through
        /// this single instance.
        /// </summary>
        private static UserCacheTools<string> userCacheTools;

        /// <summary>
        /// Returns the raw permission string. Every flag property reads it anew on each access
        /// rather than keeping a copy, so if a cache invalidation happens between two checks, the
        /// second check can give a different answer from the first.
        /// </summary>
        public static string LimitString
        {
            get
            {
                // The cache is tried first. When it has nothing stored for the user, it obtains
                // the value through the GetLimitString delegate passed in the static constructor.
                try
                {
                    return userCacheTools.Data;
                }
                catch (Exception)
                {
                    // Any exception from the cache is swallowed, whatever its type. The string is
                    // then loaded straight from the database for UserInfo.UserID and is not stored
                    // anywhere, so every property read that lands on this path runs the stored
                    // procedure again.
                    return GetLimitString(UserInfo.UserID);
                }
            }
        }
       
        /// <summary>
        /// Loader used both by the cache and by the fallback in LimitString. It returns one
        /// character per permission, where position n-1 holds the flag for the enum member whose
        /// value is n.
        /// </summary>
        private static string GetLimitString(string userID)
        {
            // When TrayAppUtils.IsManager is true, the method returns at once, and no DbHelper is
            // created or queried.
            if (TrayAppUtils.IsManager)
                return "";
            // The helper is disposed when the using block ends, and this also happens on each of
            // the returns inside the block.
            using ( DbHelper helper = AppUtils.CreateDbHelper())
            {
                // Gp_GetAUserLim is called with UserInfo.UserID as its single argument. Only the
                // lim column of the first row is ever read, and any further rows are ignored.
                DataTable dt = helper.ExecuteProcedure("Gp_GetAUserLim", UserInfo.UserID);
                // When a row exists, the user ID matching the literal here gets 8000 '1'
                // characters whatever is stored. PadLeft(8000,'1') on "1" adds 7999 more, so every
                // value from 1 to 8000 reads as granted. Any other user gets the stored lim text
                // as it stands. When no row exists, the result is 8000 '0' characters, so every
                // flag in that range reads as denied through the character test, not through the
                // range check.
                if (dt.Rows.Count > 0)
                    return UserInfo.UserID == "00001" ? "1".PadLeft(8000, '1') : dt.Rows[0]["lim"].ToString();
                else
                    return "0".PadLeft(8000, '0');

            }
        }

        /// <summary>
        /// Typed shortcut used by every flag property and by CheckLimit. It reads LimitString at
        /// call time, which may load through the cache or the fallback, and then passes it to the
        /// string overload.
        /// </summary>
        private static bool GetValue(OperatorLimit operatorLimit)
        {
            return GetValue(LimitString, operatorLimit);
        }
        /// <summary>
        /// Entry point for callers that hold a raw integer permission number instead of an
        /// OperatorLimit member. It gives the same answer as the matching named property when the
        /// number belongs to a declared member.
        /// </summary>
        public static bool GetValue(int limitValue)
        {
            OperatorLimit limit = OperatorLimit.LIMIT_NULL;
            // Only a number that matches a declared OperatorLimit member is cast. Any other
            // integer keeps the LIMIT_NULL default and so always yields false. LimitString is
            // still read on the way, because GetValue(OperatorLimit) fetches the string before it
            // tests the member.
            if (Enum.IsDefined(typeof(OperatorLimit), limitValue))
            {
                limit = (OperatorLimit)limitValue;
            }
            return GetValue(limit);
        }
        /// <summary>
        /// Acts on the cache shared by all users first, and then on the client entry named "limit".
        /// The server-side step comes before the client-side one.
        /// </summary>
        public static void InvalidateCache()
        {
            userCacheTools.InvalidateCache();

            Settings.InvalidateClientCache("limit");
        }
        /// <summary>
        /// Per-user variant. On the server side only the given user's entry is targeted, but the
        /// client entry "limit" is invalidated exactly as in InvalidateCache, not per user.
        /// </summary>
        public static void InvalidateUserCache(string UserID)
        {
            userCacheTools.InvalidateUserCache(UserID);
            Settings.InvalidateClientCache("limit");
        }
        /// <summary>
        /// Core check. LIMIT_NULL is always denied. Any other member with value n is granted only
        /// when character n-1 of limitString exists and is exactly '1'.
        /// </summary>
        private static bool GetValue(string limitString, OperatorLimit operatorLimit)
        {
            // LIMIT_NULL is tested by identity before any indexing. Its numeric value therefore
            // never reaches the index calculation, and it is denied even in a string made entirely
            // of '1'.
            if (operatorLimit == OperatorLimit.LIMIT_NULL)
            {
                return false;

            }
            else
            {
                // Enum values are one-based positions. For example, value 1 reads index 0, and
                // value 8000 reads index 7999, which is the last character of the 8000-character
                // strings built in GetLimitString.
                int index = (int)operatorLimit - 1;
                // A position below zero, or past the end of the string, is denied instead of
                // throwing IndexOutOfRangeException. For example, value 8001 against an
                // 8000-character string gives index 8000 and returns false. Likewise, value 0
                // gives index -1 and returns false.
                if (index < 0 || index >= limitString.Length)
                {
                    return false;
                }
                // Only the character '1' grants the permission. '0', and any other character
                // stored at that position, denies it.
                return limitString[index] == '1';
            }

        }

        /// <summary>
        /// 是否权限
        /// </summary>
        public static bool CheckLimit(OperatorLimit operatorLimit)
        {
            // Public typed check that reaches the same result as the matching named property. For
            // example, CheckLimit(OperatorLimit.LIMIT_BASE) equals Limit.LIMIT_BASE for the same
            // cached string.
            return GetValue(operatorLimit);
        }

        #region 权限定义
        
         #region 空权限

        /// <summary>
        /// Always false. GetValue short-circuits on LIMIT_NULL, so this property never depends on
        /// any character of the string.
        /// </summary>
        public static bool LIMIT_NULL
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_NULL);
            }
        }

        #endregion
              
        #region 论坛类权限 1

        /// <summary>
        /// The forum flags that follow each read their own position. Read, write, view, delete,
        /// docking, batch delete and the emulate flags are therefore granted independently, and
        /// nothing in this class makes one imply another.
        /// </summary>
        public static bool BBS_RIGHT_READ//论坛权限  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.BBS_RIGHT_READ);
            }
        }

        public static bool BBS_RIGHT_WRITE//论坛权限  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.BBS_RIGHT_WRITE);
            }
        }

        public static bool BBS_RIGHT_VIEWRIGHT//论坛权限  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.BBS_RIGHT_VIEWRIGHT);
            }
        }

        public static bool BBS_RIGHT_DEL//论坛权限  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.BBS_RIGHT_DEL);
            }
        }

        public static bool BBS_RIGHT_DOCKING//论坛权限  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.BBS_RIGHT_DOCKING);
            }
        }

        public static bool BBS_RIGHT_BATCHDEL//论坛权限  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.BBS_RIGHT_BATCHDEL);
            }
        }

        public static bool BBS_RIGHT_SETEMULATE//论坛权限  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.BBS_RIGHT_SETEMULATE);
            }
        }

        public static bool BBS_RIGHT_VIEWEMULATE//论坛权限  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.BBS_RIGHT_VIEWEMULATE);
            }
        }

        #endregion
              
        #region General类权限 2

        /// <summary>
        /// First flag of the G-prefixed group. The group-level flag is a position of its own,
        /// separate from each item flag under it. This class never combines them, so a caller that
        /// needs both must check both.
        /// </summary>
        public static bool LIMIT_G_GET//物流类  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_G_GET);
            }
        }

        public static bool LIMIT_G_GET_ADD//物流添加  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_G_GET_ADD);
            }
        }

        public static bool LIMIT_G_GET_SEARCH// 物流查询  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_G_GET_SEARCH);
            }
        }

        public static bool LIMIT_G_SEND_SEARCH//发货查询  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_G_SEND_SEARCH);
            }
        }
        public static bool LIMIT_G_BACK//返单  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_G_BACK);
            }
        }

        public static bool LIMIT_G_BACK_ADD//添加  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_G_BACK_ADD);
            }
        }

        public static bool LIMIT_G_BACK_SEARCH//查询  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_G_BACK_SEARCH);
            }
        }

        public static bool LIMIT_G_GIVE_SEARCH//代付类  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_G_GIVE_SEARCH);
            }
        }

        public static bool LIMIT_G_PAY//代领  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_G_PAY);
            }
        }

        public static bool LIMIT_G_PAY_ADD//代领添加  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_G_PAY_ADD);
            }
        }


        public static bool LIMIT_G_PAY_SEARCH//代领查询  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_G_PAY_SEARCH);
            }
        }

        public static bool LIMIT_G_GATHING_SEARCH//代收类  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_G_GATHING_SEARCH);
            }
        }

        /// <summary>
        /// Shares its trailing comment with LIMIT_G_BACKACCOUNT_SEARCH but reads a different enum
        /// member, so the two can return different values for the same user.
        /// </summary>
        public static bool LIMIT_G_ACCOUNT//报账  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_G_ACCOUNT);
            }
        }

        /// <summary>
        /// Reads the LIMIT_G_BACKACCOUNT_SEARCH position only. LIMIT_G_ACCOUNT has no effect on the
        /// result.
        /// </summary>
        public static bool LIMIT_G_BACKACCOUNT_SEARCH//报账  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_G_BACKACCOUNT_SEARCH);
            }
        }



        /// <summary>
        /// The result depends only on the LIMIT_G_ACCOUNT_SEARCH position. The trailing text plays
        /// no part in the lookup.
        /// </summary>
        public static bool LIMIT_G_ACCOUNT_SEARCH//代付确认  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_G_ACCOUNT_SEARCH);
            }
        }

        public static bool LIMIT_G_OBJECT//货款  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_G_OBJECT);
            }
        }
        public static bool LIMIT_G_OBJECT_SEARCH//查询  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_G_OBJECT_SEARCH);
            }
        }

        public static bool LIMIT_G_BASE//数据维护类  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_G_BASE);
            }
        }

        public static bool LIMIT_G_EMPLOYEE//快递站  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_G_EMPLOYEE);
            }
        }

        public static bool LIMIT_G_SYSTEM//系统类  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_G_SYSTEM);
            }
        }

        /// <summary>
        /// Distinct from LIMIT_LIMIT in the system group. They read different enum members, so
        /// granting one leaves the other unchanged.
        /// </summary>
        public static bool LIMIT_G_LIMIT//权限设置  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_G_LIMIT);
            }
        }

        public static bool LIMIT_G_ABOUTUS//关于我们  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_G_ABOUTUS);
            }
        }

        public static bool LIMIT_G_COMOBJECT//往来单位  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_G_COMOBJECT);
            }
        }
        /// <summary>
        /// Separate from LIMIT_ONLINE_INFO further down. The two are independent positions in the
        /// string.
        /// </summary>
        public static bool LIMIT_G_ONLINEINFO//在线咨询  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_G_ONLINEINFO);
            }
        }

        #endregion
              
        #region 进销存类权限 3

        #region 销售权限 4
        /// <summary>
        /// The sales-area flags start here. As with every property in this class, the getter
        /// fetches LimitString again on each access instead of reusing an earlier value.
        /// </summary>
        public static bool LIMIT_SALE_MANAGE//销售管理  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_SALE_MANAGE);
            }
        }
        /// <summary>
        /// 送货单
        /// </summary>
        public static bool LIMIT_SALE_VCHTYPE//销售类单据  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_SALE_VCHTYPE);
            }
        }
        /// <summary>
        /// 销售退货单
        /// </summary>
        public static bool LIMIT_SALE_BACK_VCHTYPE//销售退货类单据  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_SALE_BACK_VCHTYPE);
            }
        }

        /// <summary>
        /// 收款单
        /// </summary>
        public static bool LIMIT_GATHERING_VCHTYPE//收款类单据  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_GATHERING_VCHTYPE);
            }
        }

        public static bool LIMIT_SALE_REPORT//销售报表  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_SALE_REPORT);
            }
        }

        public static bool LIMIT_GOODS_SALE_STAT//销售业绩类  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_GOODS_SALE_STAT);
            }
        }

        public static bool LIMIT_CLIENT_SALE_STAT//客商销售分析  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_CLIENT_SALE_STAT);
            }
        }

        public static bool LIMIT_EMPLOYEE_SALE_STAT//人员销售业绩  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_EMPLOYEE_SALE_STAT);
            }
        }

        public static bool LIMIT_STOCK_SALE_STAT//销售库存分析  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_STOCK_SALE_STAT);
            }
        }
        public static bool LIMIT_SALE_DISTRIBUTING_STAT//配送流水账  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_SALE_DISTRIBUTING_STAT);
            }
        }

        public static bool LIMIT_SALE_COST_ASSAY//综合销售分析  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_SALE_COST_ASSAY);
            }
        }

        /// <summary>
        /// The four default-price flags are independent positions. Nothing in this class stops more
        /// than one of them, or none of them, from reading true at the same time.
        /// </summary>
        public static bool LIMIT_DEFAULT_SALEPRICE1//默认一批价  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_DEFAULT_SALEPRICE1);
            }
        }
        public static bool LIMIT_DEFAULT_SALEPRICE2//默认二批价  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_DEFAULT_SALEPRICE2);
            }
        }
        public static bool LIMIT_DEFAULT_SALEPRICE3//默认三批价  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_DEFAULT_SALEPRICE3);
            }
        }
        public static bool LIMIT_DEFAULT_SALEPRICE4//默认四批价  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_DEFAULT_SALEPRICE4);
            }
        }
        #endregion

        #region 代销权限 5

        #region 代销权限 6

        /// <summary>
        /// Consignment flags. Sale-side and buy-side send, gathering, back and change-price
        /// documents each map to their own member, so sale and buy permissions for the same kind of
        /// document are checked separately.
        /// </summary>
        public static bool LIMIT_COMMISSION_MANAGE//代销管理  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_COMMISSION_MANAGE);
            }
        }
        public static bool LIMIT_COMMISSION_SALE_SEND_VCHTYPE//代销销售送货单类单据  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_COMMISSION_SALE_SEND_VCHTYPE);
            }
        }

        public static bool LIMIT_COMMISSION_SALE_GATHERING_VCHTYPE//代销销售收款类单据  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_COMMISSION_SALE_GATHERING_VCHTYPE);
            }
        }

        public static bool LIMIT_COMMISSION_SALE_BACK_VCHTYPE//代销销售送货单退货类单据  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_COMMISSION_SALE_BACK_VCHTYPE);
            }
        }

        public static bool LIMIT_COMMISSION_SALE_CHANGE_PRICE_VCHTYPE//代销销售调价类单据  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_COMMISSION_SALE_CHANGE_PRICE_VCHTYPE);
            }
        }

        public static bool LIMIT_COMMISSION_BUY_SEND_VCHTYPE//代销采购类单据  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_COMMISSION_BUY_SEND_VCHTYPE);
            }
        }

        public static bool LIMIT_COMMISSION_BUY_GATHERING_VCHTYPE//代销确认结款类单据  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_COMMISSION_BUY_GATHERING_VCHTYPE);
            }
        }

        public static bool LIMIT_COMMISSION_BUY_BACK_VCHTYPE//代销退货类单据  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_COMMISSION_BUY_BACK_VCHTYPE);
            }
        }
        public static bool LIMIT_COMMISSION_BUY_CHANGE_PRICE_VCHTYPE//代销调价类单据  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_COMMISSION_BUY_CHANGE_PRICE_VCHTYPE);
            }
        }
        #endregion
        #endregion
              
        #region 采购权限 7
        /// <summary>
        /// Purchasing flags. LIMIT_BUY_MANAGE is its own position and is not consulted by the
        /// document-level properties that follow it.
        /// </summary>
        public static bool LIMIT_BUY_MANAGE//采购管理  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_BUY_MANAGE);
            }
        }

        /// <summary>
        /// 采购入库单
        /// </summary>
        public static bool LIMIT_BUY_VCHTYPE//采购类单据  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_BUY_VCHTYPE);
            }
        }
        /// <summary>
        /// 采购退货单
        /// </summary>
        public static bool LIMIT_BUY_BACK_VCHTYPE//采购退货类单据  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_BUY_BACK_VCHTYPE);
            }
        }

        /// <summary>
        /// 付款单
        /// </summary>
        public static bool LIMIT_PAY_VCHTYPE//付款类单据  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_PAY_VCHTYPE);
            }
        }

        public static bool LIMIT_BUY_REPORT//采购报表  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_BUY_REPORT);
            }
        }

        public static bool LIMIT_GOODS_BUY_STAT//商品采购统计  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_GOODS_BUY_STAT);
            }
        }

        public static bool LIMIT_SUPPLY_BUY_STAT//供应商商品采购  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_SUPPLY_BUY_STAT);
            }
        }

        #endregion
               
        #region 商品权限 8

        /// <summary>
        /// Goods flags. The management flag and each document flag are read separately, with no
        /// grouping logic between them.
        /// </summary>
        public static bool LIMIT_GOODS_MANAGE//商品管理  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_GOODS_MANAGE);
            }
        }

        public static bool LIMIT_ALLOT_VCHTYPE//商品调拨类单据  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_ALLOT_VCHTYPE);
            }
        }

        public static bool LIMIT_PRICE_ALLOT_VCHTYPE//商品调价类单据  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_PRICE_ALLOT_VCHTYPE);
            }
        }
        #region 标签助手
        /// <summary>
        /// The actions on price adjustment applications each have their own flag: print, export,
        /// import, edit, query, delete and approval. A caller must check the specific action,
        /// because LIMIT_PRICE_POS_ALLOTAPPLY_VCHTYPE alone does not cover them.
        /// </summary>
        public static bool LIMIT_PRICE_POS_ALLOTAPPLY_VCHTYPE//商品调价申请类单据  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_PRICE_POS_ALLOTAPPLY_VCHTYPE);
            }
        }
        public static bool LIMIT_LOAD_AUDITBILL_PRICE_POS_ALLOTAPPLY_VCHTYPE//审批的商品调价申请类单据  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_LOAD_AUDITBILL_PRICE_POS_ALLOTAPPLY_VCHTYPE);
            }
        }

        public static bool LIMIT_PRICE_POS_ALLOTAPPLY_PRINT//销售标签/批次标签//商品调价申请单-打印  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_PRICE_POS_ALLOTAPPLY_PRINT);
            }
        }
        public static bool LIMIT_PRICE_POS_ALLOTAPPLY_EXPORT//销售标签/批次标签//商品调价申请单-导出  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_PRICE_POS_ALLOTAPPLY_EXPORT);
            }
        }
        public static bool LIMIT_PRICE_POS_ALLOTAPPLY_INEXPORT//销售标签/批次标签//商品调价申请单-调入商户  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_PRICE_POS_ALLOTAPPLY_INEXPORT);
            }
        }
        public static bool LIMIT_PRICE_POS_ALLOTAPPLY_EDIT//销售标签/批次标签//商品调价申请单-修改  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_PRICE_POS_ALLOTAPPLY_EDIT);
            }
        }
        public static bool LIMIT_PRICE_POS_ALLOTAPPLY_QUERY//销售标签/批次标签//商品调价申请单-查询  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_PRICE_POS_ALLOTAPPLY_QUERY);
            }
        }
        public static bool LIMIT_PRICE_POS_ALLOTAPPLY_DEL//销售标签/批次标签//商品调价申请单-删除  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_PRICE_POS_ALLOTAPPLY_DEL);
            }
        }

        /// <summary>
        /// Accept/reject and set-invalid are separate positions from the edit-type actions above,
        /// so granting edit does not grant these.
        /// </summary>
        public static bool LIMIT_PRICE_POS_ALLOTAPPLY_ACCEPTANDREJECT//生效拒绝-商品调价申请单（总部）  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_PRICE_POS_ALLOTAPPLY_ACCEPTANDREJECT);
            }
        }
        public static bool LIMIT_PRICE_POS_ALLOTAPPLY_INVAILD//设为无效-商品调价申请单（总部）  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_PRICE_POS_ALLOTAPPLY_INVAILD);
            }
        }

        public static bool LIMIT_LOAD_AUDITBILL_PRICE_POS_ALLOTAPPLY_AUDIT//审批的商品调价申请单据  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_LOAD_AUDITBILL_PRICE_POS_ALLOTAPPLY_AUDIT);
            }
        }
        #endregion

        /// <summary>
        /// The flags from here to LIMIT_GOODS_SEARCH have no trailing comment. They work exactly
        /// like the commented ones, with one position per enum member.
        /// </summary>
        public static bool LIMIT_LOSE_VCHTYPE
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_LOSE_VCHTYPE);
            }
        }

        public static bool LIMIT_GET_VCHTYPE
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_GET_VCHTYPE);
            }
        }

        public static bool LIMIT_GIVE_VCHTYPE
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_GIVE_VCHTYPE);
            }
        }

        public static bool LIMIT_GIVEME_VCHTYPE
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_GIVEME_VCHTYPE);
            }
        }

        public static bool LIMIT_CHANGE_PRICE_VCHTYPE
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_CHANGE_PRICE_VCHTYPE);
            }
        }

        public static bool LIMIT_GOODS_SEARCH
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_GOODS_SEARCH);
            }
        }
        #endregion
        
        #region 财务权限 9

        #region 收付款权限 10

        #region 往来款类单据 11

        /// <summary>
        /// The receivable and payable add, reduce and search flags are six separate positions. An
        /// add flag does not imply the matching search flag.
        /// </summary>
        public static bool LIMIT_GATHERING_ADD_VCHTYPE//应收增加单  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_GATHERING_ADD_VCHTYPE);
            }
        }

        public static bool LIMIT_GATHERING_REDUCE_VCHTYPE//应收冲减单  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_GATHERING_REDUCE_VCHTYPE);
            }
        }

        public static bool LIMIT_PAY_ADD_VCHTYPE//应付增加单  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_PAY_ADD_VCHTYPE);
            }
        }

        public static bool LIMIT_PAY_REDUCE_VCHTYPE//应付冲减单  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_PAY_REDUCE_VCHTYPE);
            }
        }

        public static bool LIMIT_GATHERING_SEARCH//应收款查询  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_GATHERING_SEARCH);
            }
        }

        public static bool LIMIT_PAY_SEARCH//应付款查询  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_PAY_SEARCH);
            }
        }

        #endregion

        #endregion

        #region 资金权限 12

        #region 日常费用类 13

        /// <summary>
        /// Expense document flags. The VCHTYPE members read here are different from the VCHPASS
        /// members of the same name further down.
        /// </summary>
        public static bool LIMIT_EXPENSE_HAPPEN_VCHTYPE //费用发生单  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_EXPENSE_HAPPEN_VCHTYPE);
            }
        }
        public static bool LIMIT_EXPENSE_ALLOCATE_VCHTYPE//费用预分配单  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_EXPENSE_ALLOCATE_VCHTYPE);
            }
        }
        #endregion

        #region 固定资产类 14

        /// <summary>
        /// Reads the VCHTYPE member. Its VCHPASS counterpart below has the same trailing comment
        /// but a different position, so the two can differ.
        /// </summary>
        public static bool LIMIT_FIXED_BUY_VCHTYPE//固定资产采购类单据  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_FIXED_BUY_VCHTYPE);
            }
        }
        public static bool LIMIT_FIXED_SALE_VCHTYPE//固定资产处理类单据  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_FIXED_SALE_VCHTYPE);
            }
        }

        /// <summary>
        /// 固定资产折旧单
        /// </summary>
        public static bool LIMIT_FIXED_DEPRECIATION_VCHTYPE//固定资产折旧类单据  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_FIXED_DEPRECIATION_VCHTYPE);
            }
        }

        /// <summary>
        /// 固定资产采购单
        /// </summary>
        public static bool LIMIT_FIXED_BUY_VCHPASS//固定资产采购类单据  bit(1)
        {
            // VCHPASS counterpart of LIMIT_FIXED_BUY_VCHTYPE. It is checked on its own, and
            // neither flag grants the other.
            get
            {
                return GetValue(OperatorLimit.LIMIT_FIXED_BUY_VCHPASS);
            }
        }
        /// <summary>
        /// 固定资产处理单
        /// </summary>
        public static bool LIMIT_FIXED_SALE_VCHPASS//固定资产处理类单据  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_FIXED_SALE_VCHPASS);
            }
        }
        /// <summary>
        /// 固定资产折旧单
        /// </summary>
        public static bool LIMIT_FIXED_DEPRECIATION_VCHPASS//固定资产折旧类单据  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_FIXED_DEPRECIATION_VCHPASS);
            }
        }
        #endregion

        #region 资金权限 15
        /// <summary>
        /// VCHPASS counterpart of LIMIT_EXPENSE_HAPPEN_VCHTYPE. It reads its own member and follows
        /// the same one-based indexing as every other flag.
        /// </summary>
        public static bool LIMIT_EXPENSE_HAPPEN_VCHPASS //费用发生类单据  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_EXPENSE_HAPPEN_VCHPASS);
            }
        }

        public static bool LIMIT_EXPENSE_ALLOCATE_VCHPASS//费用预分配类单据  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_EXPENSE_ALLOCATE_VCHPASS);
            }
        }

        public static bool LIMIT_EXPENSE//费用录入类单据  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_EXPENSE);
            }
        }

        public static bool LIMIT_OTHER_INCOME//收入录入类单据  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_OTHER_INCOME);
            }
        }

        public static bool LIMIT_MONEY_CHANGE//资金转账类单据  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_MONEY_CHANGE);
            }
        }

        public static bool LIMIT_INCOME_SEARCH//收入查询  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_INCOME_SEARCH);
            }
        }

        public static bool LIMIT_EXPENSE_SEARCH//费用查询  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_EXPENSE_SEARCH);
            }
        }

        public static bool LIMIT_CASH_BANK_SEARCH//资金明细查询  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_CASH_BANK_SEARCH);
            }
        }

        #endregion

        /// <summary>
        /// The report flags sit outside the numbered sub-regions but use the same lookup and the
        /// same range rule as every other flag.
        /// </summary>
        public static bool LIMIT_PROFIT_SEARCH//利润表  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_PROFIT_SEARCH);
            }
        }

        public static bool LIMIT_ASSET_SEARCH//资产负债表  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_ASSET_SEARCH);
            }
        }
        #region 凭证统计查询 16

        /// <summary>
        /// Returns the LIMIT_VCH position. The result follows the enum member alone, whatever the
        /// trailing text says.
        /// </summary>
        public static bool LIMIT_VCH//物流管理  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_VCH);
            }
        }

        public static bool LIMIT_VCH_DRAFT//物流管理  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_VCH_DRAFT);
            }
        }

        public static bool LIMIT_VCH_SEARCH//物流查询  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_VCH_SEARCH);
            }
        }

        public static bool LIMIT_VCH_STAT//物流统计  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_VCH_STAT);
            }
        }
        #endregion

        #endregion

        #endregion

        #endregion

        #region 系统类权限 17

        #region 基础数据权限 18

        /// <summary>
        /// Base data flags. LIMIT_BASE and each specific data flag such as LIMIT_GOODS_BASE are
        /// independent, and the class does not derive one from another.
        /// </summary>
        public static bool LIMIT_BASE//基础数据管理  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_BASE);
            }
        }

        public static bool LIMIT_GOODS_BASE//商品数据  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_GOODS_BASE);
            }
        }

        public static bool LIMIT_CLIENT_BASE//客户数据  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_CLIENT_BASE);
            }
        }

        public static bool LIMIT_SUPPLY_BASE//供应商数据  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_SUPPLY_BASE);
            }
        }

        public static bool LIMIT_EMPLOYEE_BASE//员工数据  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_EMPLOYEE_BASE);
            }
        }

        public static bool LIMIT_BANK_BASE//银行数据  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_BANK_BASE);
            }
        }

        public static bool LIMIT_STOCK_BASE//仓库数据  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_STOCK_BASE);
            }
        }

        public static bool LIMIT_FIXED_BASE//固定资产类型  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_FIXED_BASE);
            }
        }

        #endregion

        #region 系统设置权限 19

        /// <summary>
        /// System settings flags. The initialization, close and reset flags below it are read
        /// separately from LIMIT_SYSTEM.
        /// </summary>
        public static bool LIMIT_SYSTEM//系统设置管理  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_SYSTEM);
            }
        }

        public static bool LIMIT_INI_GOODS//库存初始化  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_INI_GOODS);
            }
        }

        public static bool LIMIT_INI_AR//应收款初始  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_INI_AR);
            }
        }

        public static bool LIMIT_INI_AP//应付款初始  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_INI_AP);
            }
        }

        public static bool LIMIT_INI_BANK//银行存款初始  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_INI_BANK);
            }
        }

        public static bool LIMIT_START//数据导入  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_START);
            }
        }

        public static bool LIMIT_MONTH_CLOSE//月初始化  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_MONTH_CLOSE);
            }
        }

        public static bool LIMIT_YEAR_CLOSE//年结转  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_YEAR_CLOSE);
            }
        }

        /// <summary>
        /// A separate position from LIMIT_G_LIMIT, so a check of one says nothing about the other.
        /// </summary>
        public static bool LIMIT_LIMIT//权限设置  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_LIMIT);
            }
        }

        public static bool LIMIT_RESET//第一次初始化  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_RESET);
            }
        }
        #endregion
        /// <summary>
        /// Shares a trailing comment with LIMIT_ONLINE_INFO but reads a different member. Each one
        /// has to be checked on its own.
        /// </summary>
        public static bool LIMIT_CO_INFO//公司资料  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_CO_INFO);
            }
        }

        public static bool LIMIT_ONLINE_INFO//公司资料  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_ONLINE_INFO);
            }
        }
        public static bool LIMIT_HELP//帮助  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_HELP);
            }
        }
        public static bool LIMIT_ABOUT//关于  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_ABOUT);
            }
        }
        #endregion

        #region OA权限 20

        /// <summary>
        /// OA flags. LIMIT_OA_BBS is a single position and is not tied to the BBS_RIGHT_* flags at
        /// the top of the class.
        /// </summary>
        public static bool LIMIT_OA_NEWS//公司动态  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_OA_NEWS);
            }
        }

        public static bool LIMIT_OA_BOARDROOM//会议安排  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_OA_BOARDROOM);
            }
        }

        public static bool LIMIT_OA_BBS//OA论坛权限  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_OA_BBS);
            }
        }
        public static bool LIMIT_OA_SALE_INFO//客户信息  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_OA_SALE_INFO);
            }
        }

        public static bool LIMIT_OA_GOODS_INFO//热门商品  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_OA_GOODS_INFO);
            }
        }

        public static bool LIMIT_OA_PLOY//政策公告  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_OA_PLOY);
            }
        }

        public static bool LIMIT_OA_COLUMN_MANAGE//栏目管理  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_OA_COLUMN_MANAGE);
            }
        }
        #endregion


        #region 个性设置权限 21

        /// <summary>
        /// Personal settings flags. Like every other flag, they return false for a position beyond
        /// the end of the stored string.
        /// </summary>
        public static bool LIMIT_PASS//我的密码  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_PASS);
            }
        }

        public static bool LIMIT_BANKMONEY//个人账户  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_BANKMONEY);
            }
        }

        public static bool LIMIT_USERCONFIGE//个人设置  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_USERCONFIGE);
            }
        }

        #endregion

        #region 产品类权限 22

        /// <summary>
        /// A single product flag with no sub-flags in this class.
        /// </summary>
        public static bool LIMIT_PRODUCT//产品管理  bit(1)
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_PRODUCT);
            }
        }

        #endregion

        /// <summary>
        /// The last six properties sit outside the numbered regions but use the same GetValue path.
        /// Their results therefore depend on the same string and follow the same LIMIT_NULL and
        /// range rules.
        /// </summary>
        public static bool LIMIT_GOODS_InOutStock_SEARCH  //商品出入库统计
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_GOODS_InOutStock_SEARCH);
            }
        }

        public static bool LIMIT_GOODS_DISTRIBUTING_SEARCH //商品配送报表
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_GOODS_DISTRIBUTING_SEARCH);
            }
        }

        public static bool LIMIT_GOODS_COLLECT_SEARCH //商品出入库汇总
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_GOODS_COLLECT_SEARCH);
            }
        }

        public static bool LIMIT_OBJECT  //往来对象
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_OBJECT);
            }
        }

        public static bool LIMIT_INCOME_BASE  //收入对象
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_INCOME_BASE);
            }
        }

        public static bool LIMIT_EXPENSE_BASE  //费用对象
        {
            get
            {
                return GetValue(OperatorLimit.LIMIT_EXPENSE_BASE);
            }
        }
        #endregion
    }
}
