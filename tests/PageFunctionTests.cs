using System.Data;
using OBVELOR.BLL;
using Xunit;

namespace OBVELOR.Tests
{
	public class PageFunctionTests
	{
		private static DataSet Rows(int count)
		{
			DataSet ds = new DataSet();
			DataTable dt = ds.Tables.Add();
			dt.Columns.Add("N", typeof(int));
			for (int i = 0; i < count; i++)
				dt.Rows.Add(i);
			return ds;
		}

		[Fact]
		public void PagesAreCutFromTheTable()
		{
			DataSet ds = Rows(25);
			Assert.Equal(3, PageFunction.GetTotalPage(10, 25));
			DataTable page = PageFunction.GetPageContent(ds, 2, 10, 25);
			Assert.Equal(10, page.Rows.Count);
			Assert.Equal(10, page.Rows[0]["N"]);
			Assert.NotSame(ds.Tables[0], page);
		}

		[Fact]
		public void PagingRules()
		{
			// no records gives 0 pages
			Assert.Equal(0, PageFunction.GetTotalPage(10, 0));
			// fewer than two pages returns the source table whatever the page
			DataSet few = Rows(7);
			Assert.Same(few.Tables[0], PageFunction.GetPageContent(few, 5, 10, 7));
			// a page of 0 or less is page 1
			DataSet ds = Rows(25);
			Assert.Equal(0, PageFunction.GetPageContent(ds, 0, 10, 25).Rows[0]["N"]);
			// the last page stops at RecordCount
			DataTable last = PageFunction.GetPageContent(ds, 3, 10, 25);
			Assert.Equal(5, last.Rows.Count);
			Assert.Equal(24, last.Rows[4]["N"]);
		}
	}
}
