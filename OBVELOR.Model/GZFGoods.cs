/*
 * Mirrors FGoods field for field, except that the int category key CID is replaced by a Cunit
 * string. An instance therefore carries the category or unit as text instead of as a key. Like
 * FGoods, every member is a plain get/set property with no validation or derived values.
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
	/// GZFGoods ：实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class GZFGoods
	{
#region Model
		/// <summary>
		/// Has no link back to an FClass record; setting Cunit does not change or require any id.
		/// </summary>
		private  string _cunit  ;
		private  int _id  ;
		private  decimal _sbuyprice  ;
		private  string _scolor  ;
		/// <summary>
		/// The stock count is stored as assigned and is an int value, so an instance filled from
		/// FGoods data keeps its own number and does not see later changes made to the FGoods
		/// object.
		/// </summary>
		private  int _scount  ;
		private  DateTime _sjointime  ;
		private  string _sname  ;
		private  string _snum  ;
		private  string _sremark  ;
		private  decimal _ssaleprice  ;
		private  string _stype  ;
		/// <summary>
		/// 计量单位
		/// </summary>
        public string Cunit
        {
            set { _cunit = value; }
            get { return _cunit; }
        }

		/// <summary>
		/// 商品id
		/// </summary>
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }

		/// <summary>
		/// 进货价
		/// </summary>
        public decimal SBuyPrice
        {
            // SBuyPrice and SSalePrice are independent decimals, and nothing checks one against
            // the other.
            set { _sbuyprice = value; }
            get { return _sbuyprice; }
        }

		/// <summary>
		/// 颜色
		/// </summary>
        public string SColor
        {
            set { _scolor = value; }
            get { return _scolor; }
        }

		/// <summary>
		/// 库存
		/// </summary>
        public int SCount
        {
            set { _scount = value; }
            get { return _scount; }
        }

		/// <summary>
		/// 入库日期
		/// </summary>
        public DateTime SJoinTime
        {
            // Reads DateTime.MinValue when never assigned.
            set { _sjointime = value; }
            get { return _sjointime; }
        }

		/// <summary>
		/// 商品名称
		/// </summary>
        public string SName
        {
            set { _sname = value; }
            get { return _sname; }
        }

		/// <summary>
		/// 商品编号
		/// </summary>
        public string SNum
        {
            set { _snum = value; }
            get { return _snum; }
        }

		/// <summary>
		/// 备注
		/// </summary>
        public string SRemark
        {
            set { _sremark = value; }
            get { return _sremark; }
        }

		/// <summary>
		/// 销售价
		/// </summary>
        public decimal SSalePrice
        {
            set { _ssaleprice = value; }
            get { return _ssaleprice; }
        }

		/// <summary>
		/// 型号
		/// </summary>
        public string SType
        {
            set { _stype = value; }
            get { return _stype; }
        }
		#endregion Model
	}
}
