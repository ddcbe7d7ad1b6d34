/*
 * Caches one configuration object per database name, taken from the Database or Initial Catalog
 * key of UserInfo.ConnectionString, and fills each entry by calling the loader the first time that
 * database is read. The loader takes no argument, so it must itself read whichever database is
 * current when Data is called. Entries stay until one of the invalidate methods removes them.
 * ConfigHelper turns name/value rows into a hash object with lower-cased names.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using Galbenia.Web.Script;

namespace ElreRia.Utils
{
    /// <summary>
    /// 按账套数据库缓存的配置数据：当前数据库首次读取或缓存失效后，由loader加载一次
    /// </summary>
    public class ConfigTools
    {
        private readonly Func<IHashObject> loader;
        /// <summary>
        /// Keys compare case-insensitively, so "ShopA" and "SHOPA" share one entry.
        /// </summary>
        private readonly Dictionary<string, IHashObject> cache = new Dictionary<string, IHashObject>(StringComparer.OrdinalIgnoreCase);

        public ConfigTools(Func<IHashObject> loader)
        {
            this.loader = loader;
        }

        /// <summary>
        /// 当前连接的数据库名
        /// </summary>
        private static string CurrentDataBase
        {
            get
            {
                DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
                builder.ConnectionString = UserInfo.ConnectionString;
                object name;
                // With neither key, String.Empty is returned, and all such connections then share
                // one cache entry.
                if (builder.TryGetValue("Database", out name) || builder.TryGetValue("Initial Catalog", out name))
                    return name.ToString();
                return string.Empty;
            }
        }

        public IHashObject Data
        {
            get
            {
                string dataBase = CurrentDataBase;
                // The loader runs inside the lock, so concurrent first reads of one database load
                // only once, but a slow loader also blocks readers of every other database.
                lock (cache)
                {
                    IHashObject data;
                    if (!cache.TryGetValue(dataBase, out data))
                    {
                        data = loader();
                        cache[dataBase] = data;
                    }
                    return data;
                }
            }
        }

        public void InvalidateCache()
        {
            InvalidateCache(CurrentDataBase);
        }

        public void InvalidateCache(string dataBase)
        {
            lock (cache)
                cache.Remove(dataBase);
        }

        public void InvalidateAllCache()
        {
            lock (cache)
                cache.Clear();
        }
    }

    public static class ConfigHelper
    {
        /// <summary>
        /// 把名值行转为名值对象，名称转为小写
        /// </summary>
        public static IHashObject ConvertToHashObject(IHashObjectList list, string keyColumn, string valueColumn)
        {
            HashObject result = new HashObject();
            foreach (IHashObject row in list)
            {
                // A later row whose key differs only in case overwrites an earlier one, and a key
                // value that is null throws on ToString.
                result[row[keyColumn].ToString().ToLower()] = row[valueColumn];
            }
            return result;
        }
    }
}
