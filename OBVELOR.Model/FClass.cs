/*
 * Pairs an integer category key with its text name, both plain get/set properties; an unset
 * instance has CID 0 and CUnit null.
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
	/// FClass ：实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class FClass
	{
#region Model
		private  int _cid  ;
		private  string _cunit  ;
		/// <summary>
		/// 类别编号
		/// </summary>
        public int CID
        {
            set { _cid = value; }
            get { return _cid; }
        }

		/// <summary>
		/// 类别名称
		/// </summary>
        public string CUnit
        {
            // GZFGoods has a string property named Cunit, which differs from this one only in
            // letter case.
            set { _cunit = value; }
            get { return _cunit; }
        }
		#endregion Model
	}
}
