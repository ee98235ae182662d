using System;
namespace OBVELOR.IDAL
{
	/// <summary>
	/// 接口层Card
	/// </summary>
	public interface ICard : IDALBase<OBVELOR.Model.Card>
	{
		#region  成员方法
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(int CardID);
		#endregion  成员方法
	}
}
