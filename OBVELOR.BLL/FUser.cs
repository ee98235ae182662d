/*
 * Business layer for users keyed by UID. Lookups by UID or by name and password, writes, and lists
 * all pass to the factory-created data-access object, with a timed cache over the UID lookup and a
 * row mapper in GetModelList.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using LTP.Common;
using OBVELOR.Model;
namespace OBVELOR.BLL
{
	 	//FUser
		public class FUser
	{
		private readonly OBVELOR.IDAL.IFUser dal=OBVELOR.DALFactory.DataAccess.CreateFUser();
		public FUser()
		{}
		#region  BasicMethod
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int UID)
		{
			return dal.Exists(UID);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(OBVELOR.Model.FUser model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(OBVELOR.Model.FUser model)
		{
			dal.Update(model);
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int UID)
		{
			
			dal.Delete(UID);
		}
		/// <summary>
		/// 获得数据实体
		/// </summary>
		public OBVELOR.Model.FUser GetModel(int UID)
		{
			
				return dal.GetModel(UID);
		}

        /// <summary>
        /// 获得数据实体
        /// </summary>
        public OBVELOR.Model.FUser GetModel(string uname, string upwd)
        {

            // Name and password go to the data layer as given; this method adds no hashing or
            // checking of its own.
            return dal.GetModel(uname,upwd);
        }
		/// <summary>
		/// 获得数据实体，优先从缓存中获取
		/// </summary>
		public OBVELOR.Model.FUser GetModelByCache(int UID)
		{
			
			string CacheKey = "FUserModel-" + UID;
			object objModel = LTP.Common.DataCache.GetCache(CacheKey);
			// A miss loads by UID and caches a found user for ModelCache minutes of absolute time;
			// an unknown UID is not cached, so it is looked up again on each call.
			if (objModel == null)
			{
				objModel = dal.GetModel(UID);
				if (objModel != null)
				{
					int ModelCache = LTP.Common.ConfigHelper.GetConfigInt("ModelCache");
					LTP.Common.DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
				}
			}
			return (OBVELOR.Model.FUser)objModel;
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
		public List<OBVELOR.Model.FUser> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			List<OBVELOR.Model.FUser> modelList = new List<OBVELOR.Model.FUser>();
			int rowsCount = ds.Tables[0].Rows.Count;
			if (rowsCount > 0)
			{
				OBVELOR.Model.FUser model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new OBVELOR.Model.FUser();
					// Only UID, UName and URight are mapped; an empty UID or URight cell, which is
					// what a database null becomes, leaves the default instead of failing
					// int.Parse.
					if(ds.Tables[0].Rows[n]["UID"].ToString()!="")
					{
						model.UID=int.Parse(ds.Tables[0].Rows[n]["UID"].ToString());
					}
					// UName is copied as text, so a null cell becomes an empty string.
					model.UName=ds.Tables[0].Rows[n]["UName"].ToString();
					if(ds.Tables[0].Rows[n]["URight"].ToString()!="")
					{
						model.URight=int.Parse(ds.Tables[0].Rows[n]["URight"].ToString());
					}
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
