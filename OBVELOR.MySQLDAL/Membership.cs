/*
 * Maps members to the Membership table keyed by MID, reading them through a join that adds the
 * card name, with lookups by member number.
 */
using System;
using OBVELOR.IDAL;
namespace OBVELOR.MySQLDAL
{
	/// <summary>
	/// 数据访问类:Membership，读出时CardName取自会员卡等级Card
	/// </summary>
	public class Membership : DALBase<OBVELOR.Model.Membership>, IMembership
	{
		/// <summary>
		/// The left join keeps members whose CardID has no Card row, with CardName left null.
		/// </summary>
		public Membership()
			: base("Membership", "MID", "MNumber,MName,MSex,MTel,MMobile,MMail,MCompany,MJoinTime,MTotalConsume,MEnableMoney,CardID,MTotalIntegral,MRemark,MAddress,MBirthday,MRecommender,MCardType,MCardNum",
				"(select m.*,c.CardName from Membership m left join Card c on c.CardID=m.CardID) t")
		{}
		/// <summary>
		/// 按会员卡号判断是否存在该记录
		/// </summary>
		public bool Exists(string mnumber)
		{
			return ExistsWhere("MNumber=@mnumber", new { mnumber });
		}
		/// <summary>
		/// 获得最大会员卡号(按数字)，没有记录时返回0
		/// </summary>
		public int GetMaxMNumber()
		{
			// The cast makes the comparison numeric: for member numbers "9" and "10" the result is
			// 10, whereas a text max would give "9".
			return Convert.ToInt32(DbHelperMySQL.GetSingle("select ifnull(max(cast(MNumber as unsigned)),0) from Membership", null));
		}
		/// <summary>
		/// 按会员卡号得到一个对象实体
		/// </summary>
		public OBVELOR.Model.Membership GetModel(string num)
		{
			return FindModel("MNumber=@num", new { num });
		}
	}
}
