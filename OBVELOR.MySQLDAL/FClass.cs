/*
 * Maps the category model to the FClass table keyed by CID, and adds a check for whether a
 * category name exists.
 */
using OBVELOR.IDAL;
namespace OBVELOR.MySQLDAL
{
	/// <summary>
	/// 数据访问类:FClass
	/// </summary>
	public class FClass : DALBase<OBVELOR.Model.FClass>, IFClass
	{
		public FClass()
			: base("FClass", "CID", "CUnit")
		{}
		/// <summary>
		/// 按类别名称判断是否存在该记录
		/// </summary>
		public bool Exists(string cunit)
		{
			return ExistsWhere("CUnit=@cunit", new { cunit });
		}
	}
}
