using System.Configuration;

namespace Telverel.Print.BLL
{
	/// <summary>
	/// web.config / App.config 操作类
	/// </summary>
	public class ConfigHelper
	{
		/// <summary>
		/// 得到AppSettings中的配置int信息，没有或不是数字时为 0
		/// </summary>
		public static int GetConfigInt(string key)
		{
			int result = 0;
			int.TryParse(ConfigurationManager.AppSettings[key], out result);
			return result;
		}
	}
}
