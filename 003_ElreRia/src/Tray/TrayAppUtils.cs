/*
 * Holds one static, settable flag that defaults to false.
 */
namespace ElreRia.Tray
{
    public static class TrayAppUtils
    {
        /// <summary>
        /// 是否运行在托盘管理程序中（不在本仓库中）；该程序启动时置为true，网站中始终为false。
        /// </summary>
        public static bool IsManager { get; set; }
    }
}
