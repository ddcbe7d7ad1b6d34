/*
 * Reads the raw pageParams JSON from a request, preferring the query string over the posted form
 * when both carry it.
 */
using System.Web;

namespace Galbenia.Web.Script
{
    internal static class InternalUtils
    {
        /// <summary>
        /// 页面参数的JSON：查询字符串或表单中的pageParams值，没有时为null
        /// </summary>
        public static string GetPageParams(HttpRequest request)
        {
            return request.QueryString["pageParams"] ?? request.Form["pageParams"];
        }
    }
}
