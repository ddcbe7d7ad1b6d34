/*
 * Adds typed settings to UserConfig, each read from the shared Data hash with a default passed to
 * GetValue.
 */
using Galbenia.Web.Script;

namespace ElreRia
{
    /// <summary>
    /// 单据用到的用户配置（Userconfig表）
    /// </summary>
    public static partial class UserConfig
    {
        /// <summary>
        /// 明细数量默认为1
        /// </summary>
        public static bool SaleBillNum
        {
            // When true, detail quantity defaults to 1; false is the fallback.
            get { return Data.GetValue<bool>("SaleBillNum", false); }
        }

        /// <summary>
        /// 表格类型："1"、"2"、"3"
        /// </summary>
        public static string Gridtype
        {
            // Kept as text, so callers compare against "1", "2" or "3"; the fallback is "1".
            get { return Data.GetValue<string>("Gridtype", "1"); }
        }

        /// <summary>
        /// 价格跟踪
        /// </summary>
        public static bool PriceTrack
        {
            get { return Data.GetValue<bool>("PriceTrack", false); }
        }
    }
}
