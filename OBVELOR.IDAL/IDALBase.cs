using System;
using System.Data;
namespace OBVELOR.IDAL
{
	/// <summary>
	/// 各数据访问接口共有的成员
	/// </summary>
	public interface IDALBase<T>
	{
		#region  成员方法
		/// <summary>
		/// 增加一条数据
		/// </summary>
		void Add(T model);
		/// <summary>
		/// 更新一条数据
		/// </summary>
		void Update(T model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		void Delete(int id);
		/// <summary>
		/// 得到一个对象实体，没有时返回null
		/// </summary>
		T GetModel(int id);
		/// <summary>
		/// 获得数据列表，strWhere为空时返回全部
		/// </summary>
		DataSet GetList(string strWhere);
		#endregion  成员方法
	}
}
