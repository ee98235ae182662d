/*
 * Business layer for account records: single-record and list calls forward to the factory-created
 * data-access object. GetModelByCache puts a timed cache in front of the ID lookup, and
 * GetModelList turns the first table of a GetList result into typed objects.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using LTP.Common;
using OBVELOR.Model;
namespace OBVELOR.BLL
{
	 	//FAccount
		public class FAccount
	{
		private readonly OBVELOR.IDAL.IFAccount dal=OBVELOR.DALFactory.DataAccess.CreateFAccount();
		public FAccount()
		{}
		#region  BasicMethod
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int ID)
		{
			return dal.Exists(ID);
        }

        /// <summary>
        /// 最大ID
        /// </summary>
        public int GetMaxID()
        {
            // Returns the data layer's result as is; nothing here reserves the value for a later
            // Add.
            return dal.GetMaxID();
        }
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(OBVELOR.Model.FAccount model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(OBVELOR.Model.FAccount model)
		{
			dal.Update(model);
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int ID)
		{
			
			dal.Delete(ID);
		}
		/// <summary>
		/// 获得数据实体
		/// </summary>
		public OBVELOR.Model.FAccount GetModel(int ID)
		{
			
				return dal.GetModel(ID);
		}

		/// <summary>
		/// 获得数据实体，优先从缓存中获取
		/// </summary>
		public OBVELOR.Model.FAccount GetModelByCache(int ID)
		{
			
			string CacheKey = "FAccountModel-" + ID;
			object objModel = LTP.Common.DataCache.GetCache(CacheKey);
			// Only a non-null record is cached, with an absolute expiry of ModelCache minutes and
			// sliding expiry disabled; a cache hit skips the data layer entirely.
			if (objModel == null)
			{
				objModel = dal.GetModel(ID);
				if (objModel != null)
				{
					int ModelCache = LTP.Common.ConfigHelper.GetConfigInt("ModelCache");
					LTP.Common.DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
				}
			}
			return (OBVELOR.Model.FAccount)objModel;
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
		public List<OBVELOR.Model.FAccount> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			List<OBVELOR.Model.FAccount> modelList = new List<OBVELOR.Model.FAccount>();
			// Only the first table of the DataSet is read; with no rows the loop is skipped and an
			// empty list, not null, is returned.
			int rowsCount = ds.Tables[0].Rows.Count;
			if (rowsCount > 0)
			{
				OBVELOR.Model.FAccount model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new OBVELOR.Model.FAccount();
					// AccountNum is copied as text with no check, so a null column becomes an
					// empty string.
					model.AccountNum=ds.Tables[0].Rows[n]["AccountNum"].ToString();
					// A database null turns into "" through ToString, so the parse is skipped and
					// the property keeps its default; any other text goes through decimal.Parse,
					// which uses the current culture and throws on text it cannot read.
					if(ds.Tables[0].Rows[n]["GetMoney"].ToString()!="")
					{
						model.GetMoney=decimal.Parse(ds.Tables[0].Rows[n]["GetMoney"].ToString());
					}
					if(ds.Tables[0].Rows[n]["ID"].ToString()!="")
					{
						model.ID=int.Parse(ds.Tables[0].Rows[n]["ID"].ToString());
					}
					if(ds.Tables[0].Rows[n]["JoinTime"].ToString()!="")
					{
						model.JoinTime=DateTime.Parse(ds.Tables[0].Rows[n]["JoinTime"].ToString());
					}
					if(ds.Tables[0].Rows[n]["NoGetMoney"].ToString()!="")
					{
						model.NoGetMoney=decimal.Parse(ds.Tables[0].Rows[n]["NoGetMoney"].ToString());
					}
					if(ds.Tables[0].Rows[n]["SumMoney"].ToString()!="")
					{
						model.SumMoney=decimal.Parse(ds.Tables[0].Rows[n]["SumMoney"].ToString());
					}
					if(ds.Tables[0].Rows[n]["UID"].ToString()!="")
					{
						model.UID=int.Parse(ds.Tables[0].Rows[n]["UID"].ToString());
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

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetDetailList(string strWhere)
		{
			// Forwards to the data layer's detail query, passing the condition string unchanged.
			return dal.GetDetailList(strWhere);
		}

		#endregion  BasicMethod
	}
}
