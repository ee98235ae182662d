using System;
using System.Data;
namespace OBVELOR.IDAL
{
	/// <summary>
	/// 接口层FAccount
	/// </summary>
	public interface IFAccount : IDALBase<OBVELOR.Model.FAccount>
	{
		#region  成员方法
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(int ID);
		/// <summary>
		/// 得到最大ID，没有记录时返回0
		/// </summary>
		int GetMaxID();
		/// <summary>
		/// 获得销售及其明细列表
		/// </summary>
		DataSet GetDetailList(string strWhere);
		#endregion  成员方法
	}
}
