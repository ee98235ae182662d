/*
 * Runs the business layer end to end. It creates a category with two goods, a card level and a
 * member, and an operator who then signs in. It then records a sale with two lines and prints the
 * goods one per page, the sale's lines and the sales totals. A timestamp tag makes names unique
 * per run, so lookups by name find this run's rows. The steps must run in this order, because each
 * one needs ids produced by an earlier step.
 */
using System;
using System.Data;
using OBVELOR.BLL;

namespace OBVELOR.Example
{
	/// <summary>
	/// 示例：调用方的配置(App.config)和对业务层的使用
	/// </summary>
	class Program
	{
		static void Main()
		{
			// A ten-digit tag that changes every second, so two runs within the same second would
			// collide.
			string tag = DateTime.Now.ToString("MMddHHmmss");

			// 商品类别及其中的两种商品
			FClass classes = new FClass();
			classes.Add(new Model.FClass { CUnit = "Drinks-" + tag });
			// Add returns nothing, so the new CID is found by querying for the unique name.
			int cid = classes.GetModelList("CUnit='Drinks-" + tag + "'")[0].CID;
			FGoods goods = new FGoods();
			goods.Add(new Model.FGoods { CID = cid, SNum = "T" + tag, SName = "Tea", SSalePrice = 3.50m, SCount = 100, SJoinTime = DateTime.Now });
			goods.Add(new Model.FGoods { CID = cid, SNum = "C" + tag, SName = "Coffee", SSalePrice = 12m, SCount = 50, SJoinTime = DateTime.Now });

			// 会员卡等级和会员
			Card cards = new Card();
			cards.Add(new Model.Card { CardName = "Gold-" + tag, CardPer = 0.9m });
			// The card's id is found the same way, read from the CardID column of the first
			// matching row.
			int cardId = Convert.ToInt32(cards.GetList("CardName='Gold-" + tag + "'").Tables[0].Rows[0]["CardID"]);
			Membership members = new Membership();
			// The new card number is one past the largest. With no members GetMaxMNumber returns
			// 0, so the first number is "1".
			string mnumber = (members.GetMaxMNumber() + 1).ToString();
			members.Add(new Model.Membership { MNumber = mnumber, MName = "Li Lei", CardID = cardId, MJoinTime = DateTime.Now });
			Model.Membership member = members.GetModel(mnumber);
			// CardName was never set on the model that was added; it is filled in by the lookup by
			// card number.
			Console.WriteLine("Member {0}: {1}, card level {2}", member.MNumber, member.MName, member.CardName);

			// 操作员及登录
			FUser users = new FUser();
			users.Add(new Model.FUser { UName = "op-" + tag, UPwd = "secret", URight = 1 });
			// A name with the wrong password gives null rather than an exception.
			if (users.GetModel("op-" + tag, "wrong") == null)
				Console.WriteLine("Sign-in of op-{0} with a wrong password: refused", tag);
			Model.FUser op = users.GetModel("op-" + tag, "secret");
			Console.WriteLine("Sign-in of {0}: accepted, UID {1}", op.UName, op.UID);

			// 一笔销售及其两条明细
			FAccount sales = new FAccount();
			sales.Add(new Model.FAccount { AccountNum = "S" + tag, JoinTime = DateTime.Now, UID = op.UID, MNumber = mnumber, SumMoney = 19m, GetMoney = 19m });
			// GetMaxID returns the sale just added only if nobody else added a sale in between.
			int aid = sales.GetMaxID();
			FDetail details = new FDetail();
			// Each line points to its sale through AID and to its goods through the number GNum.
			details.Add(new Model.FDetail { AID = aid, GNum = "T" + tag, DCount = 2 });
			details.Add(new Model.FDetail { AID = aid, GNum = "C" + tag, DCount = 1 });

			// 商品列表，每页一条
			DataSet list = goods.GetList("CID=" + cid);
			int count = list.Tables[0].Rows.Count;
			// With a page size of 1 there is one page per goods, so two pages here.
			int pages = PageFunction.GetTotalPage(1, count);
			for (int page = 1; page <= pages; page++)
			{
				foreach (DataRow row in PageFunction.GetPageContent(list, page, 1, count).Rows)
					Console.WriteLine("Goods page {0}/{1}: {2} {3} at {4}", page, pages, row["SNum"], row["SName"], row["SSalePrice"]);
			}

			// 销售及其明细
			foreach (DataRow row in sales.GetDetailList("ID=" + aid).Tables[0].Rows)
				Console.WriteLine("Sale {0} (ID {1}): {2} {3} {4} x {5} = {6}", row["AccountNum"], row["ID"], row["SNum"], row["SName"], row["SSalePrice"], row["SCount"], row["SumPrice"]);

			// 商品统计
			foreach (DataRow row in goods.GetStockHistory("CID=" + cid).Tables[0].Rows)
				Console.WriteLine("Sold {0} {1}: {2} for {3}", row["SNum"], row["SName"], row["SaleCount"], row["SumPrice"]);

			// This is the number assigned above, unless another member was added meanwhile.
			Console.WriteLine("Largest member number: {0}", members.GetMaxMNumber());
		}
	}
}
