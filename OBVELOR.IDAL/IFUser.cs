using System;
namespace OBVELOR.IDAL
{
	/// <summary>
	/// 接口层FUser
	/// </summary>
	public interface IFUser : IDALBase<OBVELOR.Model.FUser>
	{
		#region  成员方法
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(int UID);
		/// <summary>
		/// 按姓名和密码得到一个对象实体，不匹配时返回null
		/// </summary>
		OBVELOR.Model.FUser GetModel(string uname, string upwd);
		#endregion  成员方法
	}
}
