/*
 * Business layer for membership records: existence checks and lookups by member number text or by
 * MID, the highest member number, writes, and lists. Each call is forwarded to the factory-created
 * data-access object, with a timed cache in front of the MID lookup.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using LTP.Common;
using OBVELOR.Model;
namespace OBVELOR.BLL
{
	 	//Membership
		public class Membership
	{
		private readonly OBVELOR.IDAL.IMembership dal=OBVELOR.DALFactory.DataAccess.CreateMembership();
		public Membership()
		{}
		#region  BasicMethod
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string mnumber)
		{
			return dal.Exists(mnumber);
        }

        /// <summary>
        /// 获得最大会员编号
        /// </summary>
        public int GetMaxMNumber()
        {
            // Returns the data layer's highest member number as an int; nothing here reserves it
            // or adds to it.
            return dal.GetMaxMNumber();
        }
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(OBVELOR.Model.Membership model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(OBVELOR.Model.Membership model)
		{
			dal.Update(model);
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int MID)
		{
			
			// Deletes by MID, while Exists takes the member number text, so the two identify a
			// record in different ways.
			dal.Delete(MID);
		}
		/// <summary>
		/// 获得数据实体
		/// </summary>
		public OBVELOR.Model.Membership GetModel(int MID)
		{
			
				return dal.GetModel(MID);
		}
		
        /// <summary>
        /// 获得数据实体
        /// </summary>
        public OBVELOR.Model.Membership GetModel(string num)
        {

            return dal.GetModel(num);
        }
		/// <summary>
		/// 获得数据实体，优先从缓存中获取
		/// </summary>
		public OBVELOR.Model.Membership GetModelByCache(int MID)
		{
			
			string CacheKey = "MembershipModel-" + MID;
			object objModel = LTP.Common.DataCache.GetCache(CacheKey);
			// Only a found member is cached, under the key "MembershipModel-" plus the MID, and
			// the entry expires ModelCache minutes after this call.
			if (objModel == null)
			{
				objModel = dal.GetModel(MID);
				if (objModel != null)
				{
					int ModelCache = LTP.Common.ConfigHelper.GetConfigInt("ModelCache");
					LTP.Common.DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
				}
			}
			return (OBVELOR.Model.Membership)objModel;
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
