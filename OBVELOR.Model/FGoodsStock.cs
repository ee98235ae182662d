/*
 * Records one stock-in entry with a record id, an int goods id, a quantity, a date and an int
 * admin id, all plain get/set properties.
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
	/// FGoodsStock ：实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class FGoodsStock
	{
#region Model
		private  int _sid  ;
		/// <summary>
		/// GID and AID have the same int type as FGoods.ID and AdminUser.ID respectively; no lookup
		/// or existence check is done here.
		/// </summary>
		private  int _gid  ;
		private  int _gcount  ;
		private  DateTime _sdate  ;
		private  int _aid  ;
		/// <summary>
		/// 物流编号
		/// </summary>
        public int SID
        {
            set { _sid = value; }
            get { return _sid; }
        }

		/// <summary>
		/// 商品id
		/// </summary>
        public int GID
        {
            set { _gid = value; }
            get { return _gid; }
        }

		/// <summary>
		/// 进货数量
		/// </summary>
        public int GCount
        {
            // The quantity is not validated, so zero or negative values are kept as given.
            set { _gcount = value; }
            get { return _gcount; }
        }

		/// <summary>
		/// 进货日期
		/// </summary>
        public DateTime SDate
        {
            set { _sdate = value; }
            get { return _sdate; }
        }

		/// <summary>
		/// 管理员id
		/// </summary>
        public int AID
        {
            set { _aid = value; }
            get { return _aid; }
        }
		#endregion Model
	}
}
