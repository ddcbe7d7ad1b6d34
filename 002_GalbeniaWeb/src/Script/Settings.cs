/*
 * Keeps a registry, shared across the process, of client cache providers and their version
 * counters, both keyed by name ignoring case. Providers are registered at startup and
 * InvalidateClientCache increments a name's version. GetClientCache gives ClientCacheHandler the
 * provider together with its current version. A lock on the providers map guards both
 * dictionaries.
 */
using System.Collections.Generic;

namespace Galbenia.Web.Script
{
    /// <summary>
    /// 客户端缓存数据的提供者，按名称注册到Settings
    /// </summary>
    public interface IClientCacheProvider
    {
        object GetData();
    }

    /// <summary>
    /// 客户端缓存：名称→提供者及版本；ClientCache.ashx?name=…返回版本和数据
    /// </summary>
    public static class Settings
    {
        private static readonly Dictionary<string, IClientCacheProvider> providers = new Dictionary<string, IClientCacheProvider>(System.StringComparer.OrdinalIgnoreCase);
        private static readonly Dictionary<string, int> versions = new Dictionary<string, int>(System.StringComparer.OrdinalIgnoreCase);

        public static void RegisterClientCache(string name, IClientCacheProvider provider)
        {
            // Registering a name again replaces the earlier provider and leaves its version
            // unchanged.
            lock (providers) providers[name] = provider;
        }

        /// <summary>
        /// 使客户端缓存失效：版本加一，客户端见到新版本后重新取数据
        /// </summary>
        public static void InvalidateClientCache(string name)
        {
            lock (providers)
            {
                int version;
                // An unknown name reads as 0, so the first invalidation sets version 1; a name can
                // be versioned before any provider is registered for it.
                versions.TryGetValue(name, out version);
                versions[name] = version + 1;
            }
        }

        internal static IClientCacheProvider GetClientCache(string name, out int version)
        {
            lock (providers)
            {
                IClientCacheProvider provider;
                // The version is still filled in, with 0 if the name was never invalidated, when
                // no provider is registered and null is returned.
                versions.TryGetValue(name, out version);
                return providers.TryGetValue(name, out provider) ? provider : null;
            }
        }
    }
}
