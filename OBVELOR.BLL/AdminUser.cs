/*
 * Thin business layer for admin user records: every method forwards to a data-access object the
 * factory creates once per instance, and GetModelByCache puts a read-through cache keyed by ID in
 * front of the ID lookup.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using LTP.Common;
using OBVELOR.Model;
namespace OBVELOR.BLL
{
	 	//AdminUser
		public class AdminUser
	{
		private readonly OBVELOR.IDAL.IAdminUser dal=OBVELOR.DALFactory.DataAccess.CreateAdminUser();
		public AdminUser()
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
		/// 增加一条数据
		/// </summary>
		public void Add(OBVELOR.Model.AdminUser model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(OBVELOR.Model.AdminUser model)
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
		public OBVELOR.Model.AdminUser GetModel(string username,string pwd)
		{
			
				// Returns whatever the data layer yields for this name and password pair; no
				// checking or transformation happens here.
				return dal.GetModel(username,pwd);
		}
		/// <summary>
		/// 获得数据实体
		/// </summary>
		public OBVELOR.Model.AdminUser GetModel(int ID)
		{
			
				return dal.GetModel(ID);
		}

		/// <summary>
		/// 获得数据实体，优先从缓存中获取
		/// </summary>
		public OBVELOR.Model.AdminUser GetModelByCache(int ID)
		{
			
			string CacheKey = "AdminUserModel-" + ID;
			object objModel = LTP.Common.DataCache.GetCache(CacheKey);
			// On a miss the record is loaded and, if found, stored with an absolute expiry of
			// ModelCache minutes from now and no sliding window; a missing record is never cached,
			// so each lookup of an absent ID reaches the data layer.
			if (objModel == null)
			{
				objModel = dal.GetModel(ID);
				if (objModel != null)
				{
					int ModelCache = LTP.Common.ConfigHelper.GetConfigInt("ModelCache");
					LTP.Common.DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
				}
			}
			return (OBVELOR.Model.AdminUser)objModel;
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
			return GetList("");
		}

		#endregion  BasicMethod
	}
}
