/*
 * MySQL data access for admin users: the generic base plus one lookup by user name and password.
 */
using OBVELOR.IDAL;
namespace OBVELOR.MySQLDAL
{
	/// <summary>
	/// 数据访问类:AdminUser
	/// </summary>
	public class AdminUser : DALBase<OBVELOR.Model.AdminUser>, IAdminUser
	{
		public AdminUser()
			: base("AdminUser", "ID", "UserName,TrueName,Pwd,CreatDate,LastDate,LoginCount,Rights,UserType,UFile1,UFile2")
		{}
		/// <summary>
		/// 按用户名和密码得到一个对象实体，不匹配时返回null
		/// </summary>
		public OBVELOR.Model.AdminUser GetModel(string username, string pwd)
		{
			// Property names of the anonymous object match the @username and @pwd placeholders.
			return FindModel("UserName=@username and Pwd=@pwd", new { username, pwd });
		}
	}
}
