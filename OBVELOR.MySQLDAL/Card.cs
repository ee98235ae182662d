/*
 * MySQL data access for cards, using only the generic base members.
 */
using OBVELOR.IDAL;
namespace OBVELOR.MySQLDAL
{
	/// <summary>
	/// 数据访问类:Card
	/// </summary>
	public class Card : DALBase<OBVELOR.Model.Card>, ICard
	{
		public Card()
			: base("Card", "CardID", "CardName,CardPer")
		{}
	}
}
