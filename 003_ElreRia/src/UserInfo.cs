/*
 * Reads the logged-in operator's identity from the current HTTP session and the database
 * connection string from application configuration. Every session-backed property goes through
 * GetSessionValue.
 */
using System.Configuration;
using System.Web;

namespace ElreRia
{
    /// <summary>
    /// 当前登录的操作员：登录时写入会话的UserID、UserName、SFullName、StypeID，以及配置中的数据库连接
    /// </summary>
    public static class UserInfo
    {
        /// <summary>
        /// Returns null when there is no current request, when session state is unavailable, or
        /// when the stored value is not a string, because "as" yields null instead of throwing.
        /// </summary>
        static string GetSessionValue(string key)
        {
            HttpContext context = HttpContext.Current;
            if (context == null || context.Session == null)
                return null;
            return context.Session[key] as string;
        }

        public static string UserID
        {
            get { return GetSessionValue("UserID"); }
        }

        public static string UserName
        {
            get { return GetSessionValue("UserName"); }
        }

        /// <summary>
        /// 操作员所属分支机构名称
        /// </summary>
        public static string SFullName
        {
            get { return GetSessionValue("SFullName"); }
        }

        /// <summary>
        /// 操作员所属分支机构
        /// </summary>
        public static string StypeID
        {
            get { return GetSessionValue("StypeID"); }
        }

        public static string ConnectionString
        {
            // If no entry has this name the indexer returns null, and reading ConnectionString
            // then throws NullReferenceException.
            get { return ConfigurationManager.ConnectionStrings["A8_Data"].ConnectionString; }
        }
    }
}
