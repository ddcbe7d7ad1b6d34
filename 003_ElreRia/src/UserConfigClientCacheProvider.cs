/*
 * Provides the client cache named "userconfig" with the data held in UserConfig.Data.
 */
using Galbenia.Web.Script;
using Galbenia;
using ElreRia.Utils;

namespace ElreRia
{
    public class UserConfigClientCacheProvider : IClientCacheProvider
    {
        public const string CacheName = "userconfig";
        public object GetData()
        {
            return UserConfig.Data;
        }
    }
}
