/*
 * Wraps the application-wide HttpRuntime.Cache so DataAccess can store and look up created objects
 * by a string key.
 */
using System.Web;
using System.Web.Caching;

namespace OBVELOR.DALFactory
{
    /// <summary>
    /// 缓存函数
    /// </summary>
    public  class DataCache
    {
        /// <summary>
        /// 获取数据缓存
        /// </summary>
        /// <param name="CacheKey">键</param>
        public static object GetCache(string CacheKey)
        {
            Cache objCache = HttpRuntime.Cache;
            // Returns null for an absent key, which callers read as a miss.
            return objCache[CacheKey];
        }

        /// <summary>
        /// 设置数据缓存
        /// </summary>
        public static void SetCache(string CacheKey, object objObject)
        {
            Cache objCache = HttpRuntime.Cache;
            // Overwrites any entry with the same key and sets no expiration.
            objCache.Insert(CacheKey, objObject);
        }

    }
}
