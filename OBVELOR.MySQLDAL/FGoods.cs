/*
 * Maps goods to the FGoods table, with lookups by goods number, deletion by category and a sales
 * report built by joining goods to sale lines and sales.
 */
using System;
using System.Data;
using OBVELOR.IDAL;
namespace OBVELOR.MySQLDAL
{
	/// <summary>
	/// 数据访问类:FGoods
	/// </summary>
	public class FGoods : DALBase<OBVELOR.Model.FGoods>, IFGoods
	{
		public FGoods()
			: base("FGoods", "ID", "CID,SBuyPrice,SColor,SCount,SJoinTime,SName,SNum,SRemark,SSalePrice,SType")
		{}
		/// <summary>
		/// 按商品编号判断是否存在该记录
		/// </summary>
		public bool Exists(string snum)
		{
			return ExistsWhere("SNum=@snum", new { snum });
		}
		/// <summary>
		/// 删除该品类下的全部数据
		/// </summary>
		public void DeleteByCID(int cid)
		{
			// FDetail lines that refer to these goods numbers are left untouched.
			DbHelperMySQL.ExecuteSql("delete from FGoods where CID=@cid", new { cid });
		}
		/// <summary>
		/// 按商品编号得到一个对象实体
		/// </summary>
		public OBVELOR.Model.FGoods GetModelByNum(string snum)
		{
			return FindModel("SNum=@snum", new { snum });
		}
		/// <summary>
		/// 获得商品的统计数据：每种商品的各列，加上售出数量(SaleCount)和金额(SumPrice)；
		/// strWhere筛选连接后的行，可用商品的列和销售的JoinTime、AccountNum、AID
		/// </summary>
		public DataSet GetStockHistory(string strWhere)
		{
			// The inner joins drop goods that were never sold, and the filter runs before
			// grouping, so a JoinTime range limits which lines are summed. SumPrice uses the
			// goods' current SSalePrice: lines of 2 and 3 at price 5 give SaleCount 5 and SumPrice
			// 25.
			return DbHelperMySQL.Query("select ID,CID,SBuyPrice,SColor,SCount,SJoinTime,SName,SNum,SRemark,SSalePrice,SType,sum(DCount) as SaleCount,sum(DCount*SSalePrice) as SumPrice"
				+ " from (select g.*,d.DCount,d.AID,a.JoinTime,a.AccountNum from FGoods g inner join FDetail d on d.GNum=g.SNum inner join FAccount a on a.ID=d.AID) t"
				+ DbHelperMySQL.Where(strWhere) + " group by ID order by ID", null);
		}
	}
}
