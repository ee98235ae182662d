using System;
namespace OBVELOR.IDAL
{
	/// <summary>
	/// 接口层FDetail
	/// </summary>
	public interface IFDetail : IDALBase<OBVELOR.Model.FDetail>
	{
		#region  成员方法
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(int DID);
		#endregion  成员方法
	}
}
