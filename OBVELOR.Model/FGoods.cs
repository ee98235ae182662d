/*
 * Models one goods item with its category key, prices, stock count, entry date and descriptive
 * text fields as plain get/set properties. Stock and prices are just stored values: no member
 * adjusts SCount or compares the buying and selling prices. Unset dates read as DateTime.MinValue.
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
	/// FGoods ：实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class FGoods
	{
#region Model
		/// <summary>
		/// CID has the same name and int type as FClass.CID; this class keeps only the key, not the
		/// category text that GZFGoods holds in Cunit.
		/// </summary>
		private  int _cid  ;
		private  int _id  ;
		private  decimal _sbuyprice  ;
		private  string _scolor  ;
		private  int _scount  ;
		private  DateTime _sjointime  ;
		private  string _sname  ;
		private  string _snum  ;
		private  string _sremark  ;
		private  decimal _ssaleprice  ;
		private  string _stype  ;
		/// <summary>
		/// 类别编号
		/// </summary>
        public int CID
        {
            set { _cid = value; }
            get { return _cid; }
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
            // Both price properties accept any decimal independently, so a selling price below the
            // buying price is not rejected here.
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
            // An int with no bounds that changes only through this setter; an FGoodsStock row with
            // a GCount of 5 does not raise it by itself.
            set { _scount = value; }
            get { return _scount; }
        }

		/// <summary>
		/// 入库日期
		/// </summary>
        public DateTime SJoinTime
        {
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
