/*
 * Carries one account record with three money amounts, a date, an operator id and a number string,
 * all as plain get/set properties. The three amounts are independent fields that nothing here
 * keeps in step.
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
	/// FAccount ：实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class FAccount
	{
#region Model
		private  string _accountnum  ;
		/// <summary>
		/// SumMoney, GetMoney and NoGetMoney are set separately: assigning SumMoney 100 and
		/// GetMoney 30 leaves NoGetMoney at its last assigned value, which is 0 on a new instance,
		/// rather than 70.
		/// </summary>
		private  decimal _getmoney  ;
		private  int _id  ;
		private  DateTime _jointime  ;
		private  decimal _nogetmoney  ;
		private  decimal _summoney  ;
		private  int _uid  ;
		private string _mnumber  ;
		/// <summary>
		/// 挂单号码
		/// </summary>
        public string AccountNum
        {
            set { _accountnum = value; }
            get { return _accountnum; }
        }

		/// <summary>
		/// 已收款
		/// </summary>
        public decimal GetMoney
        {
            set { _getmoney = value; }
            get { return _getmoney; }
        }

		/// <summary>
		/// 明细编号
		/// </summary>
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }

		/// <summary>
		/// 日期
		/// </summary>
        public DateTime JoinTime
        {
            set { _jointime = value; }
            get { return _jointime; }
        }

		/// <summary>
		/// 未收款
		/// </summary>
        public decimal NoGetMoney
        {
            set { _nogetmoney = value; }
            get { return _nogetmoney; }
        }

		/// <summary>
		/// 应收款
		/// </summary>
        public decimal SumMoney
        {
            set { _summoney = value; }
            get { return _summoney; }
        }

		/// <summary>
		/// 操作员
		/// </summary>
        public int UID
        {
            set { _uid = value; }
            get { return _uid; }
        }

        /// <summary>
        /// Has the same name and string type as Membership.MNumber; this class does not look it up
        /// or check it against any member.
        /// </summary>
        public string MNumber
        {
            set { _mnumber = value; }
            get { return _mnumber; }
        }
		#endregion Model
	}
}
