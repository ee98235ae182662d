/*
 * Tests card levels and members. AddCard adds a level, then finds its id by the unique name.
 * Members are looked up by card number, and the lookup also brings back the name of their card
 * level. The last test shows that GetModelByCache keeps a found card after its row is deleted, but
 * does not keep a miss.
 */
using System;
using OBVELOR.BLL;
using Xunit;

namespace OBVELOR.Tests
{
	public class MemberTests
	{
		private static int AddCard(string name, decimal per)
		{
			new Card().Add(new Model.Card { CardName = name, CardPer = per });
			// Add returns no id, so the CardID is read from the first row matching the unique
			// name.
			return TestData.FirstInt(new Card().GetList("CardName='" + name + "'"), "CardID");
		}

		[Fact]
		public void CardLevelsAreAddedUpdatedAndDeleted()
		{
			Card bll = new Card();
			int id = AddCard(TestData.Unique(), 0.85m);
			Assert.True(bll.Exists(id));
			Model.Card model = bll.GetModel(id);
			Assert.Equal(0.85m, model.CardPer);
			model.CardName = "Gold";
			bll.Update(model);
			Assert.Equal("Gold", bll.GetModel(id).CardName);
			Assert.Equal(1, bll.GetList("CardID=" + id).Tables[0].Rows.Count);
			bll.Delete(id);
			Assert.False(bll.Exists(id));
		}

		[Fact]
		public void MembersAreFoundByCardNumberWithTheirCardName()
		{
			Membership bll = new Membership();
			string level = TestData.Unique();
			int cardId = AddCard(level, 0.9m);
			// a card number well above the rest, so it differs from the member's MID
			string number = (bll.GetMaxMNumber() + 1000).ToString();
			Assert.False(bll.Exists(number));
			bll.Add(new Model.Membership { MNumber = number, MName = "Li", CardID = cardId, MEnableMoney = 12.5m, MJoinTime = new DateTime(2026, 5, 1) });
			Assert.True(bll.Exists(number));
			// The largest member number is now the one just added, because it is 1000 above every
			// earlier number.
			Assert.Equal(int.Parse(number), bll.GetMaxMNumber());
			Model.Membership model = bll.GetModel(number);
			// The level name was not set on Add; the lookup by number fills it in from the card.
			Assert.Equal(level, model.CardName);
			Assert.Equal(12.5m, model.MEnableMoney);
			// MBirthday was left unset, so it was stored as NULL and reads back as MinValue.
			Assert.Equal(DateTime.MinValue, model.MBirthday);
			model.MName = "Wang";
			bll.Update(model);
			// The integer overload finds the member by MID, unlike the string overload, which uses
			// the card number.
			Assert.Equal("Wang", bll.GetModel(model.MID).MName);
			Assert.Equal(level, bll.GetList("MID=" + model.MID).Tables[0].Rows[0]["CardName"]);
			bll.Delete(model.MID);
			Assert.False(bll.Exists(number));
			Assert.Null(bll.GetModel(number));
		}

		[Fact]
		public void GetModelByCacheKeepsAFoundRecordOnly()
		{
			Card bll = new Card();
			int id = AddCard(TestData.Unique(), 1m);
			// The first call reads the row and caches it under a key built from the id.
			Assert.NotNull(bll.GetModelByCache(id));
			bll.Delete(id);
			// the found record is kept for "ModelCache" minutes, after the row is gone
			Assert.NotNull(bll.GetModelByCache(id));
			Assert.Null(bll.GetModel(id));
			// a missing record is not kept
			Assert.Null(bll.GetModelByCache(id + 100000));
			Assert.Null(LTP.Common.DataCache.GetCache("CardModel-" + (id + 100000)));
		}
	}
}
