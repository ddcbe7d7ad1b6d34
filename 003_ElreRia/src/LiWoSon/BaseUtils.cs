/*
 * Fills a page Context with values the client needs: the current user's page size under
 * "pagerows", and four credit-limit permission values from Limit under their own names. Both
 * methods overwrite existing keys in the map they are given.
 */
using ElreRia;
using Galbenia.Web.Script;

namespace LiWoSon
{
    public static class BaseUtils
    {
        /// <summary>
        /// 列表每页行数
        /// </summary>
        public static void InitPageRows(IHashObject context)
        {
            context["pagerows"] = CurrUser.PagerPageSize;
        }

        /// <summary>
        /// 信用额度（往来预警）的权限
        /// </summary>
        public static void InitCreditLimits(IHashObject context)
        {
            context["LIMIT_INTERCOURSE_EARLYWARNING"] = Limit.LIMIT_INTERCOURSE_EARLYWARNING;
            context["LIMIT_INTERCOURSE_EARLYWARNING_ADDNEW"] = Limit.LIMIT_INTERCOURSE_EARLYWARNING_ADDNEW;
            context["LIMIT_INTERCOURSE_EARLYWARNING_EDIT"] = Limit.LIMIT_INTERCOURSE_EARLYWARNING_EDIT;
            context["LIMIT_INTERCOURSE_EARLYWARNING_DELETE"] = Limit.LIMIT_INTERCOURSE_EARLYWARNING_DELETE;
        }
    }
}
