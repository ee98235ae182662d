using System;
using System.Data;
using Xunit;

// The tests share one database; GetMaxID and GetMaxMNumber need no other test adding rows meanwhile.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace OBVELOR.Tests
{
	/// <summary>
	/// Rows that the tests make for themselves, through the BLL classes.
	/// </summary>
	static class TestData
	{
		public static string Unique()
		{
			return Guid.NewGuid().ToString("N").Substring(0, 12);
		}

		public static int FirstInt(DataSet ds, string column)
		{
			return Convert.ToInt32(ds.Tables[0].Rows[0][column]);
		}

		public static int AddCategory(string name)
		{
			new BLL.FClass().Add(new Model.FClass { CUnit = name });
			return FirstInt(new BLL.FClass().GetList("CUnit='" + name + "'"), "CID");
		}

		public static void AddGoods(int cid, string snum, decimal price)
		{
			new BLL.FGoods().Add(new Model.FGoods { CID = cid, SNum = snum, SName = "G" + snum, SSalePrice = price, SCount = 10 });
		}

		/// <summary>
		/// Records a sale with one line per goods number and count; returns the sale's ID.
		/// </summary>
		public static int AddSale(DateTime when, params object[] snumAndCount)
		{
			BLL.FAccount sales = new BLL.FAccount();
			sales.Add(new Model.FAccount { AccountNum = Unique(), JoinTime = when, UID = 1 });
			int aid = sales.GetMaxID();
			for (int i = 0; i < snumAndCount.Length; i += 2)
				new BLL.FDetail().Add(new Model.FDetail { AID = aid, GNum = (string)snumAndCount[i], DCount = (int)snumAndCount[i + 1] });
			return aid;
		}
	}
}
