using System;
namespace OBVELOR.IDAL
{
	/// <summary>
	/// 接口层FClass
	/// </summary>
	public interface IFClass : IDALBase<OBVELOR.Model.FClass>
	{
		#region  成员方法
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(int CID);
		/// <summary>
		/// 按类别名称判断是否存在该记录
		/// </summary>
		bool Exists(string cunit);
		#endregion  成员方法
	}
}
