/*
 * Loads system settings from the sysdata table, with SubName as the key column and SubValue as the
 * value column, and serves them through a ConfigTools instance built around that loader.
 * InvalidateCache clears that instance and the client cache named sysdata together.
 */
using System;
using Galbenia.Web.Script;
using ElreRia.Utils;

namespace ElreRia
{
    /// <summary>
    /// sysdata表中的系统配置（名称小写），经ConfigTools缓存
    /// </summary>
    public static class SysData
    {
        static ConfigTools configTools = new ConfigTools(GetConfigData);

        public static IHashObject Data
        {
            get { return configTools.Data; }
        }

        static IHashObject GetConfigData()
        {
            // The using block disposes the helper even when the query or the conversion throws.
            using (DbHelper dbHelper = AppUtils.CreateDbHelper())
            {
                return ConfigHelper.ConvertToHashObject(dbHelper.Select("SELECT SubName,SubValue FROM sysdata"), "subname", "subvalue");
            }
        }

        public static void InvalidateCache()
        {
            configTools.InvalidateCache();
            Settings.InvalidateClientCache("sysdata");
        }
    }
}
