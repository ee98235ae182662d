// Stand-in for the outside library LTP.Common (not served by any registry): a small working
// replacement with only the members that OBVELOR.BLL calls, over the real HttpRuntime.Cache.
using System;
using System.Web;
using System.Web.Caching;

namespace LTP.Common
{
	/// <summary>
	/// 缓存相关的操作类
	/// </summary>
	public class DataCache
	{
		/// <summary>
		/// 获取当前应用程序指定CacheKey的Cache值，没有时返回null
		/// </summary>
		public static object GetCache(string CacheKey)
		{
			return HttpRuntime.Cache[CacheKey];
		}

		/// <summary>
		/// 设置当前应用程序指定CacheKey的Cache值，带绝对过期时间和平滑过期时间
		/// </summary>
		public static void SetCache(string CacheKey, object objObject, DateTime absoluteExpiration, TimeSpan slidingExpiration)
		{
			HttpRuntime.Cache.Insert(CacheKey, objObject, null, absoluteExpiration, slidingExpiration);
		}
	}
}
