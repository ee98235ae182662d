/*
 * Tests category and goods data access against the shared database. Each test first makes its own
 * rows through TestData, using unique names and numbers. Because of this, checking that a row is
 * absent before adding it is meaningful. The tests cover lookup by id and by name or number,
 * updates, deleting a whole category's goods, and the sold totals from GetStockHistory.
 */
using System;
using System.Data;
using OBVELOR.BLL;
using Xunit;

namespace OBVELOR.Tests
{
	public class GoodsTests
	{
		[Fact]
		public void CategoriesAreFoundByIdAndByName()
		{
			FClass bll = new FClass();
			string name = TestData.Unique();
			// A fresh unique name cannot exist yet, which gives the later true result its meaning.
			Assert.False(bll.Exists(name));
			int cid = TestData.AddCategory(name);
			Assert.True(bll.Exists(name));
			Assert.True(bll.Exists(cid));
			Model.FClass model = bll.GetModel(cid);
			// GetModelList turns a condition into models; exactly one category has this CID.
			Assert.Equal(name, Assert.Single(bll.GetModelList("CID=" + cid)).CUnit);
			model.CUnit = TestData.Unique();
			bll.Update(model);
			// After renaming, the old name is no longer found, so Update rewrote CUnit and did not
			// add a row.
			Assert.False(bll.Exists(name));
			Assert.Equal(model.CUnit, bll.GetModel(cid).CUnit);
			bll.Delete(cid);
			Assert.False(bll.Exists(cid));
		}

		[Fact]
		public void GoodsAreFoundByIdAndByNumber()
		{
			FGoods bll = new FGoods();
			int cid = TestData.AddCategory(TestData.Unique());
			string snum = TestData.Unique();
			Assert.False(bll.Exists(snum));
			TestData.AddGoods(cid, snum, 9.90m);
			Assert.True(bll.Exists(snum));
			Model.FGoods model = bll.GetModelByNum(snum);
			// The lookup by ID agrees with the lookup by number, and the price keeps its two
			// decimals.
			Assert.Equal(9.90m, bll.GetModel(model.ID).SSalePrice);
			model.SColor = "red";
			bll.Update(model);
			Model.FGoods listed = Assert.Single(bll.GetModelList("SNum='" + snum + "'"));
			Assert.Equal("red", listed.SColor);
			Assert.Equal(cid, listed.CID);
			// a blank cell (the unset entry date) leaves the property at its default
			Assert.Equal(DateTime.MinValue, listed.SJoinTime);
			// Deleting by ID also removes the row that number lookups see, so GetModelByNum then
			// returns null.
			bll.Delete(model.ID);
			Assert.False(bll.Exists(snum));
			Assert.Null(bll.GetModelByNum(snum));
		}

		[Fact]
		public void DeleteByCIDLeavesOtherCategoriesAlone()
		{
			FGoods bll = new FGoods();
			int gone = TestData.AddCategory(TestData.Unique());
			int kept = TestData.AddCategory(TestData.Unique());
			string a = TestData.Unique(), b = TestData.Unique(), c = TestData.Unique();
			TestData.AddGoods(gone, a, 1m);
			TestData.AddGoods(gone, b, 1m);
			TestData.AddGoods(kept, c, 1m);
			// Removes both goods of the first category and leaves the goods of the second category
			// untouched.
			bll.DeleteByCID(gone);
			Assert.Empty(bll.GetModelList("CID=" + gone));
			Assert.True(bll.Exists(c));
		}

		[Fact]
		public void StockHistorySumsTheSoldQuantityAndAmount()
		{
			int cid = TestData.AddCategory(TestData.Unique());
			string a = TestData.Unique(), b = TestData.Unique();
			TestData.AddGoods(cid, a, 2.50m);
			TestData.AddGoods(cid, b, 4m);
			// The first sale has 3 of a and 1 of b, and the second sale has 2 of a, giving one
			// history row per goods.
			TestData.AddSale(new DateTime(2026, 1, 10), a, 3, b, 1);
			TestData.AddSale(new DateTime(2026, 2, 10), a, 2);
			DataTable all = new FGoods().GetStockHistory("CID=" + cid).Tables[0];
			Assert.Equal(2, all.Rows.Count);
			DataRow row = new FGoods().GetStockHistory("SNum='" + a + "'").Tables[0].Rows[0];
			// The two sales of a add up to 3 + 2 = 5 units and 5 × 2.50 = 12.50.
			Assert.Equal(5m, Convert.ToDecimal(row["SaleCount"]));
			Assert.Equal(12.50m, Convert.ToDecimal(row["SumPrice"]));
			Assert.Equal(a, row["SNum"]);
			// the filter works on the joined rows, such as the sale date
			row = new FGoods().GetStockHistory("SNum='" + a + "' and JoinTime>='2026-02-01'").Tables[0].Rows[0];
			// The date condition keeps only the later sale, so only its 2 units are counted.
			Assert.Equal(2m, Convert.ToDecimal(row["SaleCount"]));
		}
	}
}
