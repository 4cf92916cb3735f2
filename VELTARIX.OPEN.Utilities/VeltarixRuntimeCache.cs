using System;
using System.Runtime.Caching;

namespace VELTARIX.OPEN.Utilities
{
    public static class VeltarixRuntimeCache
    {
        /// <summary>
        /// returns null if not found
        /// </summary>
        public static object GetCache(RuntimeCacheType key)
        {
            return GetCache(key, string.Empty);

        }

        /// <summary>
        /// returns null if not found
        /// </summary>
        public static object GetCache(RuntimeCacheType key, string subKey)
        {
            ObjectCache cache = MemoryCache.Default;

            if (cache.Contains(key + subKey))
                return cache.Get(key + subKey);
            else
                return null;
        }

        /// <summary>
        /// Specifies the expiration time.
        /// if its absolute, the cache will be cleared the next day arround the
        /// timespan. If it is sliding, the cached object is cleared after not being
        /// accessed for the timespan.
        /// RuntimeCacheExpiration.Sliding, new TimeSpan(1, 0, 0, 0));//1 day
        /// </summary>
        public static void SetCache(RuntimeCacheType key, object value, RuntimeCacheExpiration cacheExpiration, TimeSpan expirationTime)
        {
            SetCache(key, string.Empty, value, cacheExpiration, expirationTime);
        }

        /// <summary>
        /// Specifies the expiration time.
        /// if its absolute, the cache will be cleared the next day arround the
        /// timespan. If it is sliding, the cached object is cleared after not being
        /// accessed for the timespan.
        /// RuntimeCacheExpiration.Sliding, new TimeSpan(1, 0, 0, 0));//1 day
        /// </summary>
        public static void SetCache(RuntimeCacheType key, string subKey, object value, RuntimeCacheExpiration cacheExpiration, TimeSpan expirationTime)
        {
            //delete
            RemoveCache(key, subKey);

            //return if null: dont add
            if (value == null)
                return;

            ObjectCache cache = MemoryCache.Default;

            // explicitly specify an expiration
            CacheItemPolicy policy = new CacheItemPolicy();

            if (cacheExpiration == RuntimeCacheExpiration.Absolute)
            {
                policy.AbsoluteExpiration = DateTimeOffset.Now.Add(expirationTime);
            }
            else
            {
                policy.SlidingExpiration = expirationTime;
            }

            cache.Add(key + subKey, value, policy);
        }

        /// <summary>
        /// simply removes, if exist
        /// </summary>
        public static void RemoveCache(RuntimeCacheType key)
        {
            RemoveCache(key, string.Empty);
        }

        /// <summary>
        /// simply removes, if exist
        /// </summary>
        public static void RemoveCache(RuntimeCacheType key, string subKey)
        {
            ObjectCache cache = MemoryCache.Default;

            //delete
            if (cache.Contains(key + subKey))
                cache.Remove(key + subKey);

        }

        public static void ClearAllCache()
        {
            string[] names = Enum.GetNames(typeof(RuntimeCacheType));

            foreach (string name in names)
            {
                ObjectCache cache = MemoryCache.Default;

                //delete
                if (cache.Contains(name))
                    cache.Remove(name);
            }
        }
    }
}
