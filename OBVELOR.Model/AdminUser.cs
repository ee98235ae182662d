/*
 * Holds one administrator record as a serializable bag of private fields. Each field is exposed
 * through a get/set property that stores and returns the value unchanged. Nothing here validates,
 * converts or links values, so an instance carries exactly what the caller assigns. Unset members
 * keep their type defaults: 0 for ints, null for strings and DateTime.MinValue for dates.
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
	/// AdminUser ：实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class AdminUser
	{
#region Model
		/// <summary>
		/// Because the class is marked Serializable, formatters that serialize fields write these
		/// private fields by name, so renaming one changes the serialized form.
		/// </summary>
		private  int _id  ;
		private  string _username  ;
		private  string _truename  ;
		private  string _pwd  ;
		private  DateTime _creatdate  ;
		private  DateTime _lastdate  ;
		private  int _logincount  ;
		private  string _rights  ;
		private  int _usertype  ;
		private  string _ufile1  ;
		private  string _ufile2  ;
		/// <summary>
		/// 管理员id
		/// </summary>
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }

		/// <summary>
		/// 管理员姓名
		/// </summary>
        public string UserName
        {
            set { _username = value; }
            get { return _username; }
        }

		/// <summary>
		/// 真实姓名
		/// </summary>
        public string TrueName
        {
            set { _truename = value; }
            get { return _truename; }
        }

		/// <summary>
		/// 登录密码
		/// </summary>
        public string Pwd
        {
            // Kept and returned exactly as assigned; the class applies no hashing, trimming or
            // comparison.
            set { _pwd = value; }
            get { return _pwd; }
        }

		/// <summary>
		/// 创建日期
		/// </summary>
        public DateTime CreatDate
        {
            set { _creatdate = value; }
            get { return _creatdate; }
        }

		/// <summary>
		/// 最后一次登录时间
		/// </summary>
        public DateTime LastDate
        {
            set { _lastdate = value; }
            get { return _lastdate; }
        }

		/// <summary>
		/// 登录次数
		/// </summary>
        public int LoginCount
        {
            // Not incremented by this class; the value changes only when a caller assigns it, and
            // no check stops it going negative.
            set { _logincount = value; }
            get { return _logincount; }
        }

		/// <summary>
		/// 权限
		/// </summary>
        public string Rights
        {
            // Rights is free text, unlike the int URight on FUser; the class does not parse or
            // check its format.
            set { _rights = value; }
            get { return _rights; }
        }

		/// <summary>
		/// 用户类型
		/// </summary>
        public int UserType
        {
            set { _usertype = value; }
            get { return _usertype; }
        }

		/// <summary>
		/// 备用字段文本1
		/// </summary>
        public string UFile1
        {
            set { _ufile1 = value; }
            get { return _ufile1; }
        }

		/// <summary>
		/// 备用字段文本2
		/// </summary>
        public string UFile2
        {
            set { _ufile2 = value; }
            get { return _ufile2; }
        }
		#endregion Model
	}
}
