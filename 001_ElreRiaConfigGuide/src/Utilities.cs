/*
 * Derives the installer's folder paths from the application base directory and shows information
 * message boxes titled 提示.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace ElreRia.ConfigGuide
{
    /// <summary>
    /// 安装目录和提示
    /// </summary>
    public static class Utilities
    {
        /// <summary>
        /// 安装程序所在的目录
        /// </summary>
        public static string GetApplicationFolder()
        {
            // Trailing separators are trimmed, so e.g. C:\Setup\ becomes C:\Setup.
            return AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);
        }

        /// <summary>
        /// 网站程序目录
        /// </summary>
        public static string GetProgramFolder()
        {
            // Both subfolders are resolved against the installer's folder rather than the current
            // working directory.
            return Path.Combine(GetApplicationFolder(), "Program");
        }

        /// <summary>
        /// 安装工具目录（数据库备份、ncarpa.exe）
        /// </summary>
        public static string GetSysToolFolder()
        {
            return Path.Combine(GetApplicationFolder(), "SysTools");
        }

        public static void ShowAlert(string message)
        {
            MessageBox.Show(message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
