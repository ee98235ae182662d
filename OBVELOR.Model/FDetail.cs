/*
 * Holds one detail row with two integer ids, a goods number string and a quantity, each a plain
 * get/set property.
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
	/// FDetail ：实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class FDetail
	{
#region Model
		private  int _aid  ;
		/// <summary>
		/// DCount is an int with no lower bound, so zero or negative quantities are accepted as
		/// set.
		/// </summary>
		private  int _dcount  ;
		private  int _did  ;
		private  string _gnum  ;
		/// <summary>
		/// 明细编号
		/// </summary>
        public int AID
        {
            set { _aid = value; }
            get { return _aid; }
        }

		/// <summary>
		/// 商品数量
		/// </summary>
        public int DCount
        {
            set { _dcount = value; }
            get { return _dcount; }
        }


		/// <summary>
		/// 销售编号
		/// </summary>
        public int DID
        {
            set { _did = value; }
            get { return _did; }
        }

		/// <summary>
		/// 商品编号
		/// </summary>
        public string GNum
        {
            // A string, matching the type of SNum on FGoods and FGoodSY rather than their int ID.
            set { _gnum = value; }
            get { return _gnum; }
        }
		#endregion Model
	}
}
