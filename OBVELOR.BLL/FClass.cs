/*
 * Business layer for category records, identified both by numeric CID and by unit text. Calls pass
 * to a factory-created data-access object, with a timed cache on the ID lookup and a row-to-object
 * conversion in GetModelList.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using LTP.Common;
using OBVELOR.Model;
namespace OBVELOR.BLL
{
	 	//FClass
		public class FClass
	{
		private readonly OBVELOR.IDAL.IFClass dal=OBVELOR.DALFactory.DataAccess.CreateFClass();
		public FClass()
		{}
		#region  BasicMethod
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int CID)
		{
			return dal.Exists(CID);
		}

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string cunit)
        {
            // Overload that checks existence by unit text instead of CID, which lets a caller test
            // for a duplicate unit before Add.
            return dal.Exists(cunit);
        }

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(OBVELOR.Model.FClass model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(OBVELOR.Model.FClass model)
		{
			dal.Update(model);
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int CID)
		{
			
			dal.Delete(CID);
		}
		/// <summary>
		/// 获得数据实体
		/// </summary>
		public OBVELOR.Model.FClass GetModel(int CID)
		{
			
				return dal.GetModel(CID);
		}

		/// <summary>
		/// 获得数据实体，优先从缓存中获取
		/// </summary>
		public OBVELOR.Model.FClass GetModelByCache(int CID)
		{
			
			string CacheKey = "FClassModel-" + CID;
			object objModel = LTP.Common.DataCache.GetCache(CacheKey);
			// A miss loads by CID and caches only a found record for ModelCache minutes; later
			// hits return that same cached entry until it expires.
			if (objModel == null)
			{
				objModel = dal.GetModel(CID);
				if (objModel != null)
				{
					int ModelCache = LTP.Common.ConfigHelper.GetConfigInt("ModelCache");
					LTP.Common.DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
				}
			}
			return (OBVELOR.Model.FClass)objModel;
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
		public List<OBVELOR.Model.FClass> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			List<OBVELOR.Model.FClass> modelList = new List<OBVELOR.Model.FClass>();
			int rowsCount = ds.Tables[0].Rows.Count;
			if (rowsCount > 0)
			{
				OBVELOR.Model.FClass model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new OBVELOR.Model.FClass();
					// An empty CID cell, which is what a database null becomes through ToString,
					// leaves CID at its default instead of failing int.Parse.
					if(ds.Tables[0].Rows[n]["CID"].ToString()!="")
					{
						model.CID=int.Parse(ds.Tables[0].Rows[n]["CID"].ToString());
					}
					// CUnit is taken as text without a null check, so a null cell becomes an empty
					// string.
					model.CUnit=ds.Tables[0].Rows[n]["CUnit"].ToString();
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
