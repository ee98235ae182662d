/*
 * Describes one membership card class with an integer key, a display name and a discount figure,
 * each a plain get/set property with no checks.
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
	/// Card ：实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class Card
	{
#region Model
		private  int _cardid;
        private string _cardname;
        private decimal _cardper;
		/// <summary>
		/// 会员编号
		/// </summary>
        public int CardID
        {
            set { _cardid = value; }
            get { return _cardid; }
        }

        /// <summary>
        /// 会员类别名称
        /// </summary>
        public string CardName
        {
            set { _cardname = value; }
            get { return _cardname; }
        }

        /// <summary>
        /// 折扣
        /// </summary>
        public decimal CardPer
        {
            // Decimal with no range check, so any value, including zero or negative, is accepted;
            // this class does not fix the scale the figure is expressed on.
            set { _cardper = value; }
            get { return _cardper; }
        }
		#endregion Model
	}
}
