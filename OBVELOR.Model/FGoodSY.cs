/*
 * Describes one goods line with id, number, name, quantity, unit price and total price, each a
 * plain get/set property with no logic.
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
	/// FGoodSY ：实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class FGoodSY
	{
#region Model
		private  int _id  ;
		/// <summary>
		/// SCount is stored as given; nothing here ties it to stock or to the total.
		/// </summary>
		private  int _scount  ;
		private  string _sname  ;
		private  string _snum  ;
		private  decimal _ssaleprice  ;
		private  decimal _sumprice  ;
		/// <summary>
		/// 商品id
		/// </summary>
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }


		/// <summary>
		/// 数量
		/// </summary>
        public int SCount
        {
            set { _scount = value; }
            get { return _scount; }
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
		/// 商品售价
		/// </summary>
        public decimal SSalePrice
        {
            set { _ssaleprice = value; }
            get { return _ssaleprice; }
        }

		/// <summary>
		/// 商品总价
		/// </summary>
        public decimal SumPrice
        {
            // Not computed from the other members: with SCount 3 and SSalePrice 10, SumPrice stays
            // 0 on a new instance until a caller assigns 30 or any other value.
            set { _sumprice = value; }
            get { return _sumprice; }
        }
		#endregion Model
	}
}
