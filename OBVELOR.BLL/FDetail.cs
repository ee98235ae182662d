/*
 * Business layer for detail rows keyed by DID. Each method forwards to the data-access object the
 * factory builds per instance, GetModelByCache fronts the DID lookup with a timed cache, and
 * GetModelList maps rows of the first result table to FDetail objects.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using LTP.Common;
using OBVELOR.Model;
namespace OBVELOR.BLL
{
	 	//FDetail
		public class FDetail
	{
		private readonly OBVELOR.IDAL.IFDetail dal=OBVELOR.DALFactory.DataAccess.CreateFDetail();
		public FDetail()
		{}
		#region  BasicMethod
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int DID)
		{
			return dal.Exists(DID);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(OBVELOR.Model.FDetail model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(OBVELOR.Model.FDetail model)
		{
			dal.Update(model);
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int DID)
		{
			
			dal.Delete(DID);
		}
		/// <summary>
		/// 获得数据实体
		/// </summary>
		public OBVELOR.Model.FDetail GetModel(int DID)
		{
			
				return dal.GetModel(DID);
		}

		/// <summary>
		/// 获得数据实体，优先从缓存中获取
		/// </summary>
		public OBVELOR.Model.FDetail GetModelByCache(int DID)
		{
			
			string CacheKey = "FDetailModel-" + DID;
			object objModel = LTP.Common.DataCache.GetCache(CacheKey);
			// The cache key is "FDetailModel-" plus the DID, e.g. "FDetailModel-7"; on a miss only
			// a found record is stored, expiring ModelCache minutes after this call.
			if (objModel == null)
			{
				objModel = dal.GetModel(DID);
				if (objModel != null)
				{
					int ModelCache = LTP.Common.ConfigHelper.GetConfigInt("ModelCache");
					LTP.Common.DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
				}
			}
			return (OBVELOR.Model.FDetail)objModel;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere);
		}
		
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<OBVELOR.Model.FDetail> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			List<OBVELOR.Model.FDetail> modelList = new List<OBVELOR.Model.FDetail>();
			// An empty result gives an empty list; the count is read once, and rows are then
			// walked by index from 0 to count minus one.
			int rowsCount = ds.Tables[0].Rows.Count;
			if (rowsCount > 0)
			{
				OBVELOR.Model.FDetail model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new OBVELOR.Model.FDetail();
					// Each numeric cell is parsed only when its text is non-empty, so database
					// nulls leave AID, DCount and DID at their defaults; malformed text makes
					// int.Parse throw, and no list is returned.
					if(ds.Tables[0].Rows[n]["AID"].ToString()!="")
					{
						model.AID=int.Parse(ds.Tables[0].Rows[n]["AID"].ToString());
					}
					if(ds.Tables[0].Rows[n]["DCount"].ToString()!="")
					{
						model.DCount=int.Parse(ds.Tables[0].Rows[n]["DCount"].ToString());
					}
					if(ds.Tables[0].Rows[n]["DID"].ToString()!="")
					{
						model.DID=int.Parse(ds.Tables[0].Rows[n]["DID"].ToString());
					}
					// GNum is copied as text, so a null cell gives an empty string.
					model.GNum=ds.Tables[0].Rows[n]["GNum"].ToString();
					modelList.Add(model);
				}
			}
			return modelList;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetAllList()
		{
			return GetList("");
		}

		#endregion  BasicMethod
	}
}
