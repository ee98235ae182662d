/*
 * Static paging helpers: GetTotalPage rounds the record count up to whole pages, and
 * GetPageContent copies one page of rows from a DataSet's first table into a new table.
 */
using System;
using System.Data;
using System.Data.SqlClient;


using OBVELOR.IDAL;
using OBVELOR.DALFactory;

namespace OBVELOR.BLL
{
	/// <summary>
	/// Summary description for PageFunction.
	/// </summary>
	public class PageFunction
	{
		public static int GetTotalPage(int PageSize,int RecordCount)
		{
			if(RecordCount>0)
			{
				// Ceiling division, e.g. 25 records at 10 per page gives (25+9)/10 = 3.
				return Math.Abs((RecordCount+PageSize-1)/PageSize);
			}
			else
			{
				return 0;
			}
			
		}


		public static DataTable GetPageContent(DataSet ds,int CurrentPage,int PageSize,int RecordCount)
		{
			int TotalPage=GetTotalPage(PageSize,RecordCount);
			DataTable dt=ds.Tables[0].Clone();
			if(TotalPage<2)
			{
				// With fewer than two pages, the source table itself is returned rather than the
				// empty clone.
				dt=ds.Tables[0];
			}
			else
			{
				if(CurrentPage<=0)
					CurrentPage=1;
				int StartPosition=(CurrentPage-1)*PageSize;
				int EndPosition=StartPosition+PageSize;
				// Clamps the last page, e.g. page 3 of 25 records copies rows 20 to 24.
				if(EndPosition>RecordCount)
					EndPosition=RecordCount;
				for(int i=StartPosition;i<EndPosition;i++)
				{
					dt.Rows.Add(ds.Tables[0].Rows[i].ItemArray);
				}
			}
			
			return dt;
		}
	}
}
