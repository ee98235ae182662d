/*
 * Business layer for card records that passes each call straight to the factory-created
 * data-access object, and adds a cached lookup by CardID.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using LTP.Common;
using OBVELOR.Model;
namespace OBVELOR.BLL
{
	 	//Card
		public class Card
	{
		/// <summary>
		/// Created when the Card object is constructed, so each instance holds its own data-access
		/// object.
		/// </summary>
		private readonly OBVELOR.IDAL.ICard dal=OBVELOR.DALFactory.DataAccess.CreateCard();
		public Card()
		{}
		#region  BasicMethod
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int CardID)
		{
			return dal.Exists(CardID);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(OBVELOR.Model.Card model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(OBVELOR.Model.Card model)
		{
			dal.Update(model);
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int CardID)
		{
			
			dal.Delete(CardID);
		}
		/// <summary>
		/// 获得数据实体
		/// </summary>
		public OBVELOR.Model.Card GetModel(int CardID)
		{
			
				return dal.GetModel(CardID);
		}

		/// <summary>
		/// 获得数据实体，优先从缓存中获取
		/// </summary>
		public OBVELOR.Model.Card GetModelByCache(int CardID)
		{
			
			string CacheKey = "CardModel-" + CardID;
			object objModel = LTP.Common.DataCache.GetCache(CacheKey);
			// Update and Delete leave any "CardModel-" entry in place, so this can return the
			// earlier object until the ModelCache-minute expiry passes.
			if (objModel == null)
			{
				objModel = dal.GetModel(CardID);
				if (objModel != null)
				{
					int ModelCache = LTP.Common.ConfigHelper.GetConfigInt("ModelCache");
					LTP.Common.DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
				}
			}
			return (OBVELOR.Model.Card)objModel;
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
		public DataSet GetAllList()
		{
			// Goes through this class's GetList rather than calling the data layer directly.
			return GetList("");
		}

		#endregion  BasicMethod
	}
}
