using System;
using System.Web;
using Galbenia.Web.Script;

namespace ElreRia
{
    /// <summary>
    /// 站点启动（Global.asax）：注册客户端缓存"userconfig"和"sysdata1"
    /// </summary>
    public class Global : HttpApplication
    {
        public void Application_Start(object sender, EventArgs e)
        {
            Settings.RegisterClientCache(UserConfigClientCacheProvider.CacheName, new UserConfigClientCacheProvider());
            Settings.RegisterClientCache(SysData1ClientCacheProvider.CacheName, new SysData1ClientCacheProvider());
        }
    }
}
