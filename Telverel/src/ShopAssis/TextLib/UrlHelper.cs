/*
 * Static helpers that turn relative links into absolute http or https URLs and edit URL strings by
 * searching for separators, with no real parsing. FormatFullPathUrl leaves a link that IsFormalUrl
 * accepts unchanged. Otherwise it takes the base URL's directory from GetUrlPath and joins the
 * link to it with CombineUrl. The remaining methods work alone on plain strings.
 */
using System;
using System.Collections;

namespace ShopAssis.TextLib
{
	/// <summary>
	/// UrlHelper 的摘要说明。
	/// </summary>
	public class UrlHelper
	{
		public UrlHelper()
		{
		}

		/// <summary>
		/// 根据基本地址和路径返回正确的url
		/// </summary>
		/// <param name="baseurl">基本地址</param>
		/// <param name="urlpath">相对路径</param>
		/// <returns>格式化后的完整的URL</returns>
		public static string FormatFullPathUrl(string baseurl,string urlpath)
		{
			//按照绝对路径和相对路径两种情况分别进行处理
			string resurl=urlpath;
			//绝对路径则需要保留domain
			if(!IsFormalUrl(resurl))
			{
				resurl=CombineUrl(GetUrlPath(baseurl),resurl);
			}
			return resurl;
		}

		/// <summary>
		/// 获取一个URL中的网址部分
		/// </summary>
		/// <param name="url">完整的URL</param>
		/// <returns>只有网址的URL</returns>
		public static string GetDomainUrl(string url)
		{
			string domainurl="";
			int index=url.IndexOf("://");
			if(index>0)
			{
				domainurl=url.Substring(0,index+3);
				url=url.Substring(index+3,url.Length-index-3);
			}

			index=url.IndexOf("/");
			if(index>0)
			{
				domainurl+=url.Substring(0,index);
			}
			else
			{
				domainurl+=url;
			}
			return domainurl;
		}

		/// <summary>
		/// 获取URL的路径
		/// </summary>
		/// <param name="url">完整的URL</param>
		/// <returns>只有路径部分的URL</returns>
		public static string GetUrlPath(string url)
		{
			string pathurl="";
			int index=url.IndexOf("://");
			if(index>0)
			{
				pathurl=url.Substring(0,index+3);
				url=url.Substring(index+3,url.Length-index-3);
			}

			index=url.LastIndexOf("/");
			if(index>0)
			{
				pathurl+=url.Substring(0,index);
			}
			else
			{
				pathurl+=url;
			}
			return pathurl;
		}

		//组合一个路径和文件
		public static string SimpleCombineUrl(string path1,string path2)
		{
			return path1.TrimEnd('/')+"/"+path2.TrimStart('/');
		}

		//组合路径和文件
		public static string CombineUrl(string path1,string path2)
		{
			//如果第二个路径是根目录开始,则去除第一个路径的目录部分
			if(path2.StartsWith("/") && path1.Length>7)
			{
				int index=path1.IndexOf("/",path1.ToLower().StartsWith("https://")?8:7);
				if(index>7)
					path1 = path1.Substring(0, index);
			}
			return path1.TrimEnd('/')+"/"+path2.TrimStart('/');
		}

		/// <summary>
		/// 把一个URL格式化为一个完整形式
		/// </summary>
		/// <param name="url">原来URL字符串</param>
		/// <returns>修改过完整的URL</returns>
		public static string FormalUrl(string url)
		{
			string retstr=url;
			if(!retstr.ToLower().StartsWith("http://") && !retstr.ToLower().StartsWith("https://"))
			{
				retstr="http://"+retstr;
			}
			return retstr;
		}

		/// <summary>
		/// 把一个URL中的字符进行编码以便载入
		/// </summary>
		/// <param name="url">原始需要编码的URL</param>
		/// <returns></returns>
		public static string FileUrlEncode(string url)
		{
			url=url.Replace(@"\",@"\\");
			return url;
		}

		public static string StripUrlAncor(string url)
		{
			int index=url.LastIndexOf("#");
			if(index!=-1)
				return url.Substring(0,index);
			else
				return url;
		}

		/// <summary>
		/// 添加一个Url的查询部分参数
		/// <para>如果已经有则添加新的参数和原来的用连接符&amp;相连接，如果没有则添加一个，然后赋予一个值</para>
		/// </summary>
		/// <param name="url"></param>
		/// <param name="queryKey"></param>
		/// <param name="queryValue"></param>
		/// <returns></returns>
		public static string AddUrlQuery(string url, string queryKey, string queryValue)
		{
			if(url == null || url == "")return "";

			ArrayList querys = new ArrayList();

			// The new pair goes first, followed by the existing pairs minus empty ones and any
			// with the same key. So "a.php?x=1&k=2" with k=9 gives "a.php?k=9&x=1", and "a.php"
			// gives "a.php?k=9".
			querys.Add(queryKey + "=" + queryValue);

			string[] segUrl = url.Split('?');

			if(segUrl.Length > 1)
			{
				string[] queryPart = segUrl[1].Split('&');

				foreach(string query in queryPart)
				{
					string[] keyValue = query.Split('=');
					if(query != "" && keyValue[0] != queryKey)
					{
						querys.Add(query);
					}
				}
				
			}

			return segUrl[0] + "?" + string.Join("&", (string[])querys.ToArray(typeof(string)));
		}

		/// <summary>
		/// 判断一个字符串是否是一个URL格式的字符串
		/// </summary>
		/// <param name="url"></param>
		/// <returns></returns>
		public static bool IsFormalUrl(string url)
		{
			if(url == null || url == "")return false;

			string s = url.ToLower();

			if(s.StartsWith("javascript:"))return false;

			if(!(s.StartsWith("http://") || s.StartsWith("https://")))return false;

			return true;

		}
	}
}
