/*
 * A thin static wrapper over the process-wide MemoryCache.Default, shared by every caller in the
 * process.
 */
using System;
using System.Runtime.Caching;

namespace Telverel.Print.BLL
{
	/// <summary>
	/// 缓存相关的操作类
	/// </summary>
	public class DataCache
	{
		/// <summary>
		/// 获取当前应用程序指定CacheKey的Cache值，没有时为 null
		/// </summary>
		public static object GetCache(string CacheKey)
		{
			return MemoryCache.Default.Get(CacheKey);
		}

		/// <summary>
		/// 设置当前应用程序指定CacheKey的Cache值：到 absoluteExpiration 为止，slidingExpiration 不为零时改为按访问间隔过期
		/// </summary>
		public static void SetCache(string CacheKey, object objObject, DateTime absoluteExpiration, TimeSpan slidingExpiration)
		{
			CacheItemPolicy policy = new CacheItemPolicy();
			// Only one kind of expiry is set, because MemoryCache rejects a policy that has both.
			// A zero sliding span means the entry expires at absoluteExpiration.
			if (slidingExpiration == TimeSpan.Zero)
			{
				policy.AbsoluteExpiration = absoluteExpiration;
			}
			else
			{
				policy.SlidingExpiration = slidingExpiration;
			}
			// Set replaces any entry already stored under that key.
			MemoryCache.Default.Set(CacheKey, objObject, policy);
		}
	}
}
