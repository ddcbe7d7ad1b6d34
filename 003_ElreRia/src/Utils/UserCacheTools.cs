/*
 * Caches one value per operator ID from UserInfo.UserID. Data calls the loader with that ID on the
 * first read and keeps the result until InvalidateCache clears all operators or
 * InvalidateUserCache removes one.
 */
using System;
using System.Collections.Generic;

namespace ElreRia.Utils
{
    /// <summary>
    /// 按操作员缓存的数据：当前操作员首次读取或缓存失效后，由loader加载一次
    /// </summary>
    public class UserCacheTools<T>
    {
        private readonly Func<string, T> loader;
        /// <summary>
        /// Uses the default case-sensitive comparer, unlike ConfigTools. A null UserID makes
        /// TryGetValue throw ArgumentNullException, which is the exception the Data summary
        /// mentions.
        /// </summary>
        private readonly Dictionary<string, T> cache = new Dictionary<string, T>();

        public UserCacheTools(Func<string, T> loader)
        {
            this.loader = loader;
        }

        /// <summary>
        /// 当前操作员的数据；没有登录的操作员时抛出异常
        /// </summary>
        public T Data
        {
            get
            {
                string userID = UserInfo.UserID;
                lock (cache)
                {
                    T data;
                    if (!cache.TryGetValue(userID, out data))
                    {
                        data = loader(userID);
                        cache[userID] = data;
                    }
                    return data;
                }
            }
        }

        public void InvalidateCache()
        {
            lock (cache)
                cache.Clear();
        }

        public void InvalidateUserCache(string userID)
        {
            lock (cache)
                cache.Remove(userID);
        }
    }
}
