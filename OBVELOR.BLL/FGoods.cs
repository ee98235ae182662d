/*
 * Business layer for goods: records are checked and fetched by number text or by ID, deleted
 * singly or by category, listed, and summarised through GetStockHistory, all by forwarding to the
 * factory-created data-access object. GetModelByCache adds a timed cache to the ID lookup, and
 * GetModelList turns rows into typed FGoods objects.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using LTP.Common;
using OBVELOR.Model;
namespace OBVELOR.BLL
{
	 	//FGoods
		public class FGoods
	{
		private readonly OBVELOR.IDAL.IFGoods dal=OBVELOR.DALFactory.DataAccess.CreateFGoods();
		public FGoods()
		{}
		#region  BasicMethod
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string snum)
		{
			// Existence is tested by number text, while Delete and GetModel take the numeric ID; a
			// caller holding only the number can reach the record through GetModelByNum.
			return dal.Exists(snum);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(OBVELOR.Model.FGoods model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(OBVELOR.Model.FGoods model)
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
        /// 删除该品类下的全部数据
        /// </summary>
        public void DeleteByCID(int cid)
        {

            // Removes every goods record of a category in a single data-layer call; no cached
            // "FGoodsModel-" entries are cleared here.
            dal.DeleteByCID(cid);
        }

		/// <summary>
		/// 获得数据实体
		/// </summary>
		public OBVELOR.Model.FGoods GetModel(int ID)
		{
			
				return dal.GetModel(ID);
		}
        /// <summary>
        /// 获取数据实体
        /// </summary>
        public OBVELOR.Model.FGoods GetModelByNum(string snum)
        {
        
                return dal.GetModelByNum(snum);
        }
		/// <summary>
		/// 获得数据实体，优先从缓存中获取
		/// </summary>
		public OBVELOR.Model.FGoods GetModelByCache(int ID)
		{
			
			string CacheKey = "FGoodsModel-" + ID;
			object objModel = LTP.Common.DataCache.GetCache(CacheKey);
			// On a miss the ID lookup is cached only when it finds a record, for ModelCache
			// minutes from now; results from GetModelByNum never enter this cache.
			if (objModel == null)
			{
				objModel = dal.GetModel(ID);
				if (objModel != null)
				{
					int ModelCache = LTP.Common.ConfigHelper.GetConfigInt("ModelCache");
					LTP.Common.DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
				}
			}
			return (OBVELOR.Model.FGoods)objModel;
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
		public List<OBVELOR.Model.FGoods> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			List<OBVELOR.Model.FGoods> modelList = new List<OBVELOR.Model.FGoods>();
			int rowsCount = ds.Tables[0].Rows.Count;
			if (rowsCount > 0)
			{
				OBVELOR.Model.FGoods model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new OBVELOR.Model.FGoods();
					// Numeric, price and date cells are parsed only when their text is non-empty,
					// so database nulls keep their defaults; prices use decimal.Parse and
					// SJoinTime uses DateTime.Parse, both under the current culture.
					if(ds.Tables[0].Rows[n]["CID"].ToString()!="")
					{
						model.CID=int.Parse(ds.Tables[0].Rows[n]["CID"].ToString());
					}
					if(ds.Tables[0].Rows[n]["ID"].ToString()!="")
					{
						model.ID=int.Parse(ds.Tables[0].Rows[n]["ID"].ToString());
					}
					if(ds.Tables[0].Rows[n]["SBuyPrice"].ToString()!="")
					{
						model.SBuyPrice=decimal.Parse(ds.Tables[0].Rows[n]["SBuyPrice"].ToString());
					}
					// Text columns such as SColor, SName, SNum, SRemark and SType are copied
					// directly, so a null cell becomes an empty string.
					model.SColor=ds.Tables[0].Rows[n]["SColor"].ToString();
					if(ds.Tables[0].Rows[n]["SCount"].ToString()!="")
					{
						model.SCount=int.Parse(ds.Tables[0].Rows[n]["SCount"].ToString());
					}
					if(ds.Tables[0].Rows[n]["SJoinTime"].ToString()!="")
					{
						model.SJoinTime=DateTime.Parse(ds.Tables[0].Rows[n]["SJoinTime"].ToString());
					}
					model.SName=ds.Tables[0].Rows[n]["SName"].ToString();
					model.SNum=ds.Tables[0].Rows[n]["SNum"].ToString();
					model.SRemark=ds.Tables[0].Rows[n]["SRemark"].ToString();
					if(ds.Tables[0].Rows[n]["SSalePrice"].ToString()!="")
					{
						model.SSalePrice=decimal.Parse(ds.Tables[0].Rows[n]["SSalePrice"].ToString());
					}
					model.SType=ds.Tables[0].Rows[n]["SType"].ToString();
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
        /// 获得商品的统计数据
        /// </summary>
        public DataSet GetStockHistory(string strWhere)
        {
            // Forwards the condition to the data layer's statistics query and returns its DataSet
            // unchanged.
            return dal.GetStockHistory(strWhere);
        }
		#endregion  BasicMethod
	}
}
