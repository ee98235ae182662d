/*
 * MySQL data access for sales accounts, adding a largest-ID query and a joined sales-detail
 * listing.
 */
using System;
using System.Data;
using OBVELOR.IDAL;
namespace OBVELOR.MySQLDAL
{
	/// <summary>
	/// 数据访问类:FAccount
	/// </summary>
	public class FAccount : DALBase<OBVELOR.Model.FAccount>, IFAccount
	{
		public FAccount()
			: base("FAccount", "ID", "AccountNum,GetMoney,JoinTime,NoGetMoney,SumMoney,UID,MNumber")
		{}
		/// <summary>
		/// 得到最大ID，没有记录时返回0
		/// </summary>
		public int GetMaxID()
		{
			return Convert.ToInt32(DbHelperMySQL.GetSingle("select ifnull(max(ID),0) from FAccount", null));
		}
		/// <summary>
		/// 获得销售及其明细列表：每条明细带商品编号、名称、售价、数量(SCount)和小计(SumPrice)
		/// </summary>
		public DataSet GetDetailList(string strWhere)
		{
			// The subquery lets strWhere filter on the computed columns; DCount 3 at SSalePrice
			// 2.50 gives SumPrice 7.50. Inner joins drop accounts with no details and details
			// whose GNum matches no SNum.
			return DbHelperMySQL.Query("select * from (select a.*,d.DID,g.SNum,g.SName,g.SSalePrice,d.DCount as SCount,d.DCount*g.SSalePrice as SumPrice"
				+ " from FAccount a inner join FDetail d on d.AID=a.ID inner join FGoods g on g.SNum=d.GNum) t"
				+ DbHelperMySQL.Where(strWhere) + " order by ID,DID", null);
		}
	}
}
