/*
 * Holds one operator account with an int id, a name, an int rights level and a password string,
 * each a plain get/set property.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;


namespace OBVELOR.Model
{
	/// <summary>
	/// FUser ：实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class FUser
	{
#region Model
		private  int _uid  ;
		private  string _uname  ;
		private  int _uright  ;
		private  string _upwd  ;
		/// <summary>
		/// 操作员编号
		/// </summary>
        public int UID
        {
            set { _uid = value; }
            get { return _uid; }
        }

		/// <summary>
		/// 真实姓名
		/// </summary>
        public string UName
        {
            set { _uname = value; }
            get { return _uname; }
        }

		/// <summary>
		/// 权限
		/// </summary>
        public int URight
        {
            // An int, unlike AdminUser.Rights, which is text; an unset value reads 0, so a zero
            // cannot show whether the property was never set or was set to 0.
            set { _uright = value; }
            get { return _uright; }
        }

		/// <summary>
		/// 密码
		/// </summary>
        public string UPwd
        {
            // Stored and returned exactly as assigned.
            set { _upwd = value; }
            get { return _upwd; }
        }
		#endregion Model
	}
}
