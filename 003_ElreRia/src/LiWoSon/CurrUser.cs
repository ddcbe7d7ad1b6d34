using ElreRia;

namespace LiWoSon
{
    /// <summary>
    /// 当前操作员的页面设置
    /// </summary>
    public static class CurrUser
    {
        /// <summary>
        /// 列表每页行数（Userconfig的pagerpagesize，默认20）
        /// </summary>
        public static int PagerPageSize
        {
            get { return UserConfig.Data.GetValue<int>("pagerpagesize", 20); }
        }
    }
}
