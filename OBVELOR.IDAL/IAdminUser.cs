using System;
namespace OBVELOR.IDAL
{
	/// <summary>
	/// 接口层AdminUser
	/// </summary>
	public interface IAdminUser : IDALBase<OBVELOR.Model.AdminUser>
	{
		#region  成员方法
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(int ID);
		/// <summary>
		/// 按用户名和密码得到一个对象实体，不匹配时返回null
		/// </summary>
		OBVELOR.Model.AdminUser GetModel(string username,string pwd);
		#endregion  成员方法
	}
}
