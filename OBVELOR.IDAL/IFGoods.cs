using System;
using System.Data;
namespace OBVELOR.IDAL
{
	/// <summary>
	/// 接口层FGoods
	/// </summary>
	public interface IFGoods : IDALBase<OBVELOR.Model.FGoods>
	{
		#region  成员方法
		/// <summary>
		/// 按商品编号判断是否存在该记录
		/// </summary>
		bool Exists(string snum);
		/// <summary>
		/// 删除该品类下的全部数据
		/// </summary>
		void DeleteByCID(int cid);
		/// <summary>
		/// 按商品编号得到一个对象实体
		/// </summary>
		OBVELOR.Model.FGoods GetModelByNum(string snum);
		/// <summary>
		/// 获得商品的统计数据
		/// </summary>
		DataSet GetStockHistory(string strWhere);
		#endregion  成员方法
	}
}
