/*
 * Creates a DbHelper on UserInfo's connection string; the callers shown dispose it with using.
 */
using Galbenia.Web.Script;

namespace ElreRia
{
    public static partial class AppUtils
    {
        /// <summary>
        /// 打开当前账套数据库的DbHelper
        /// </summary>
        public static DbHelper CreateDbHelper()
        {
            return new DbHelper(UserInfo.ConnectionString);
        }
    }
}
