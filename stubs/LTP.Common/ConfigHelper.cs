// Stand-in for the outside library LTP.Common (not served by any registry): a small working
// replacement with only the members that OBVELOR.BLL calls, over the real appSettings.
using System.Configuration;

namespace LTP.Common
{
	/// <summary>
	/// web.config/App.config 操作类
	/// </summary>
	public sealed class ConfigHelper
	{
		/// <summary>
		/// 得到AppSettings中的配置int信息，没有或不是整数时返回0
		/// </summary>
		public static int GetConfigInt(string key)
		{
			int result = 0;
			int.TryParse(ConfigurationManager.AppSettings[key], out result);
			return result;
		}
	}
}
