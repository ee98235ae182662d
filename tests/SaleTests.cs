/*
 * Tests sales and sale lines. The sale's ID is taken from GetMaxID right after Add, and the lines
 * are made through TestData.AddSale. The last test checks that GetDetailList joins each line to
 * its goods and multiplies the count by the sale price.
 */
using System;
using System.Data;
using OBVELOR.BLL;
using Xunit;

namespace OBVELOR.Tests
{
	public class SaleTests
	{
		[Fact]
		public void SalesAreAddedUpdatedAndDeleted()
		{
			FAccount bll = new FAccount();
			string num = TestData.Unique();
			// 60 received plus 40 outstanding makes up the 100 total.
			bll.Add(new Model.FAccount { AccountNum = num, SumMoney = 100m, GetMoney = 60m, NoGetMoney = 40m, JoinTime = new DateTime(2026, 6, 7, 8, 9, 10), UID = 4, MNumber = "77" });
			// after Add, GetMaxID is the new sale's ID
			int id = bll.GetMaxID();
			// The sale read back by this ID carries the unique number, which shows that GetMaxID
			// found the right row.
			Model.FAccount model = bll.GetModel(id);
			Assert.Equal(num, model.AccountNum);
			Assert.Equal("77", model.MNumber);
			Assert.True(bll.Exists(id));
			// Settling in full means 100 received and 0 outstanding.
			model.GetMoney = 100m;
			model.NoGetMoney = 0m;
			bll.Update(model);
			Model.FAccount listed = Assert.Single(bll.GetModelList("ID=" + id));
			Assert.Equal(100m, listed.GetMoney);
			// The time of day, down to the second, survives the write and the read.
			Assert.Equal(new DateTime(2026, 6, 7, 8, 9, 10), listed.JoinTime);
			Assert.Equal(4, listed.UID);
			Assert.Equal(1, bll.GetList("AccountNum='" + num + "'").Tables[0].Rows.Count);
			bll.Delete(id);
			Assert.False(bll.Exists(id));
		}

		[Fact]
		public void SaleLinesAreAddedUpdatedAndDeleted()
		{
			FDetail bll = new FDetail();
			// Makes a sale with a single line of 2 for a goods number, and returns the sale's ID.
			int aid = TestData.AddSale(DateTime.Now, TestData.Unique(), 2);
			Model.FDetail line = Assert.Single(bll.GetModelList("AID=" + aid));
			Assert.Equal(2, line.DCount);
			Assert.True(bll.Exists(line.DID));
			line.DCount = 5;
			bll.Update(line);
			Assert.Equal(5, bll.GetModel(line.DID).DCount);
			// Update keeps the line attached to the same sale.
			Assert.Equal(aid, bll.GetModel(line.DID).AID);
			bll.Delete(line.DID);
			Assert.False(bll.Exists(line.DID));
			// With its only line deleted, the sale has no lines left.
			Assert.Empty(bll.GetModelList("AID=" + aid));
		}

		[Fact]
		public void DetailListTotalsEachLineOfTheSale()
		{
			int cid = TestData.AddCategory(TestData.Unique());
			string a = TestData.Unique(), b = TestData.Unique();
			TestData.AddGoods(cid, a, 2.50m);
			TestData.AddGoods(cid, b, 4m);
			int aid = TestData.AddSale(DateTime.Now, a, 3, b, 2);
			DataTable lines = new FAccount().GetDetailList("ID=" + aid).Tables[0];
			Assert.Equal(2, lines.Rows.Count);
			Assert.Equal(a, lines.Rows[0]["SNum"]);
			// AddGoods names each goods "G" plus its number.
			Assert.Equal("G" + a, lines.Rows[0]["SName"]);
			Assert.Equal(2.50m, lines.Rows[0]["SSalePrice"]);
			Assert.Equal(3, Convert.ToInt32(lines.Rows[0]["SCount"]));
			// The line total is 3 × 2.50 = 7.50, and the next line is 2 × 4 = 8.
			Assert.Equal(7.50m, Convert.ToDecimal(lines.Rows[0]["SumPrice"]));
			Assert.Equal(8m, Convert.ToDecimal(lines.Rows[1]["SumPrice"]));
		}
	}
}
