using System;
namespace OBVELOR.IDAL
{
	/// <summary>
	/// 接口层Membership
	/// </summary>
	public interface IMembership : IDALBase<OBVELOR.Model.Membership>
	{
		#region  成员方法
		/// <summary>
		/// 按会员卡号判断是否存在该记录
		/// </summary>
		bool Exists(string mnumber);
		/// <summary>
		/// 获得最大会员卡号，没有记录时返回0
		/// </summary>
		int GetMaxMNumber();
		/// <summary>
		/// 按会员卡号得到一个对象实体
		/// </summary>
		OBVELOR.Model.Membership GetModel(string num);
		#endregion  成员方法
	}
}
