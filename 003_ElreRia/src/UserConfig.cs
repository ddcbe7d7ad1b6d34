using System;
using Galbenia.Web.Script;
using ElreRia.Utils;

namespace ElreRia
{
    /// <summary>
    /// Userconfig表中的配置（名称小写），经ConfigTools缓存；也以客户端缓存"userconfig"提供给页面
    /// </summary>
    public static class UserConfig
    {
        static ConfigTools configTools = new ConfigTools(GetConfigData);

        public static IHashObject Data
        {
            get { return configTools.Data; }
        }

        static IHashObject GetConfigData()
        {
            using (DbHelper dbHelper = AppUtils.CreateDbHelper())
            {
                return ConfigHelper.ConvertToHashObject(dbHelper.Select("SELECT ConfigName,Value FROM Userconfig"), "configname", "value");
            }
        }

        public static void InvalidateCache()
        {
            configTools.InvalidateCache();
            Settings.InvalidateClientCache(UserConfigClientCacheProvider.CacheName);
        }
    }
}
