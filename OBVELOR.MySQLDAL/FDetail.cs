/*
 * Maps sale lines to the FDetail table keyed by DID, adding nothing beyond the base class.
 */
using OBVELOR.IDAL;
namespace OBVELOR.MySQLDAL
{
	/// <summary>
	/// 数据访问类:FDetail，DID为主键，AID为所属销售FAccount.ID，GNum为商品编号
	/// </summary>
	public class FDetail : DALBase<OBVELOR.Model.FDetail>, IFDetail
	{
		public FDetail()
			: base("FDetail", "DID", "AID,DCount,GNum")
		{}
	}
}
