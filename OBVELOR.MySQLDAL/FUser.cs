/*
 * Maps users to the FUser table keyed by UID, and adds a login lookup that must match both name
 * and password.
 */
using OBVELOR.IDAL;
namespace OBVELOR.MySQLDAL
{
	/// <summary>
	/// 数据访问类:FUser
	/// </summary>
	public class FUser : DALBase<OBVELOR.Model.FUser>, IFUser
	{
		public FUser()
			: base("FUser", "UID", "UName,URight,UPwd")
		{}
		/// <summary>
		/// 按姓名和密码得到一个对象实体，不匹配时返回null
		/// </summary>
		public OBVELOR.Model.FUser GetModel(string uname, string upwd)
		{
			return FindModel("UName=@uname and UPwd=@upwd", new { uname, upwd });
		}
	}
}
