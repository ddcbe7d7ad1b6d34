/*
 * Plain data object shared by the installer wizard. The first group of fields holds inputs taken
 * from configuration or from the pages. The second group holds each step's outcome and error text
 * for the result screen.
 */
namespace ElreRia.ConfigGuide
{
    /// <summary>
    /// 安装过程中收集的信息和各步骤的结果
    /// </summary>
    public class InstallInfo
    {
        public string databaseServer;
        public string userName;
        public string password;
        public string databaseName;
        public string edition;
        public string virtualDirectoryName;
        public bool overwriteDatabase;
        public bool noDataFile;

        /// <summary>
        /// Status flags start as false, so a step that never reports is shown on the result screen
        /// as failed.
        /// </summary>
        public bool databaseStatus;
        public string databaseErrorMessage;
        public bool locationStatus;
        public string locationErrorMessage;
        public string dogErrorMessage;
    }
}
