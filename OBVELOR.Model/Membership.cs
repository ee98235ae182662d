/*
 * Holds one member profile with identity and contact strings, a card level, money and point
 * totals, and dates, each a plain get/set property. It carries both the int CardID and a CardName
 * string. These are separate fields that nothing here keeps matched to a Card record. The
 * consumption, balance and points totals are stored values only, and no member adds to them or
 * checks them.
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
	/// Membership ：实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class Membership
	{
#region Model
		/// <summary>
		/// The field declaration order differs from the property order (for example, _mmail and
		/// _cardname come last); with Serializable, the field names rather than the property order
		/// define the serialized members.
		/// </summary>
		private  int _mid  ;
		private  string _mnumber  ;
		private  string _mname  ;
		private  int _msex  ;
		private  string _mtel  ;
		private  string _mmobile  ;
		private  string _mcompany  ;
		private  DateTime _mjointime  ;
		private  decimal _mtotalconsume  ;
		private  decimal _menablemoney  ;
		private  int _cardid  ;
		private  int _mtotalintegral  ;
		private  string _mremark  ;
		private  string _maddress;
		private DateTime _mbirthday;
		private string _mrecommender;
		private string _mcardtype;
		private string _mcardnum;
		private string _mmail;
        private string _cardname;
		/// <summary>
		/// 顾客id
		/// </summary>
        public int MID
        {
            set { _mid = value; }
            get { return _mid; }
        }

		/// <summary>
		/// 前台物理卡号
		/// </summary>
        public string MNumber
        {
            set { _mnumber = value; }
            get { return _mnumber; }
        }

		/// <summary>
		/// 顾客姓名
		/// </summary>
        public string MName
        {
            set { _mname = value; }
            get { return _mname; }
        }

		/// <summary>
		/// 性别 0：男 1：女
		/// </summary>
        public int MSex
        {
            // Any int is accepted; an unset instance reads 0, which the summary above lists as one
            // of the two codes, so a missing value and that code look the same.
            set { _msex = value; }
            get { return _msex; }
        }

		/// <summary>
		/// 固定电话
		/// </summary>
        public string MTel
        {
            set { _mtel = value; }
            get { return _mtel; }
        }

		/// <summary>
		/// 移动电话
		/// </summary>
        public string MMobile
        {
            set { _mmobile = value; }
            get { return _mmobile; }
        }

        /// <summary>
        /// 电子邮箱
        /// </summary>
        public string MMail
        {
            set { _mmail = value; }
            get { return _mmail; }
        }

		/// <summary>
		/// 公司名称
		/// </summary>
        public string MCompany
        {
            set { _mcompany = value; }
            get { return _mcompany; }
        }

		/// <summary>
		/// 入会日期
		/// </summary>
        public DateTime MJoinTime
        {
            set { _mjointime = value; }
            get { return _mjointime; }
        }

		/// <summary>
		/// 累计消费
		/// </summary>
        public decimal MTotalConsume
        {
            // MTotalConsume and MEnableMoney are independent decimals: adding a purchase of 50 to
            // the total does not lower the balance, and the balance may be set below zero.
            set { _mtotalconsume = value; }
            get { return _mtotalconsume; }
        }

		/// <summary>
		/// 可用余额
		/// </summary>
        public decimal MEnableMoney
        {
            set { _menablemoney = value; }
            get { return _menablemoney; }
        }

		/// <summary>
		/// 会员卡等级
		/// </summary>
        public int CardID
        {
            // Setting CardID does not update CardName; with CardID 2 and CardName left null, the
            // instance simply carries both as given.
            set { _cardid = value; }
            get { return _cardid; }
        }

        /// <summary>
        /// 会员卡名称
        /// </summary>
        public string CardName
        {
            set { _cardname = value; }
            get { return _cardname; }
        }
		/// <summary>
		/// 累计积分
		/// </summary>
        public int MTotalIntegral
        {
            // An int points total with no overflow or negative check in this class.
            set { _mtotalintegral = value; }
            get { return _mtotalintegral; }
        }

		/// <summary>
		/// 备注
		/// </summary>
        public string MRemark
        {
            set { _mremark = value; }
            get { return _mremark; }
        }

        /// <summary>
        /// 地址 
        /// </summary>
        public string MAddress
        {
            set { _maddress = value; }
            get { return _maddress; }
        }

        /// <summary>
        /// 出生日期
        /// </summary>
        public DateTime MBirthday
        {
            // Reads DateTime.MinValue when not set, the same as MJoinTime, so an unset birthday
            // can be recognised only by that default value.
            set { _mbirthday = value; }
            get { return _mbirthday; }
        }

        /// <summary>
        /// 推荐人
        /// </summary>
        public string MRecommender
        {
            set { _mrecommender = value; }
            get { return _mrecommender; }
        }

        /// <summary>
        /// 证件类型
        /// </summary>
        public string MCardType
        {
            set { _mcardtype = value; }
            get { return _mcardtype; }
        }

        /// <summary>
        /// 证件号
        /// </summary>
        public string MCardNum
        {
            // Not checked against MCardType or against any format.
            set { _mcardnum = value; }
            get { return _mcardnum; }
        }
		#endregion Model
	}
}
