/*
 * Builds parameterised SQL for one table from its name, key column and comma-separated column
 * list, and runs it through DbHelperMySQL. Each column name is also its @parameter name, so the
 * values come from the model's properties of the same name. Reads (Exists, GetModel, GetList)
 * query the from source, which may be something other than the table; Add, Update and Delete write
 * to table itself.
 */
using System;
using System.Data;
namespace OBVELOR.MySQLDAL
{
	/// <summary>
	/// 数据访问类的公共部分：按表名、主键和列名完成增删改查，值都作为参数
	/// </summary>
	public abstract class DALBase<T> : OBVELOR.IDAL.IDALBase<T> where T : class, new()
	{
		/// <summary>
		/// from is what reads select from and defaults to table; the write methods never use it.
		/// </summary>
		private readonly string table, key, columns, from;
		/// <param name="table">表名</param>
		/// <param name="key">自增主键</param>
		/// <param name="columns">主键以外的列，与实体属性同名，逗号分隔</param>
		/// <param name="from">查询的来源，默认为表本身</param>
		protected DALBase(string table, string key, string columns, string from = null)
		{
			this.table = table;
			this.key = key;
			this.columns = columns;
			this.from = from ?? table;
		}
		#region  BasicMethod
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int id)
		{
			// The anonymous object's property id supplies the value for @id.
			return ExistsWhere(key + "=@id", new { id });
		}
		/// <summary>
		/// 按条件判断是否存在记录
		/// </summary>
		protected bool ExistsWhere(string condition, object args)
		{
			// Counting against from lets the condition refer to any column that source exposes;
			// any count above 0 means true.
			return Convert.ToInt32(DbHelperMySQL.GetSingle("select count(1) from " + from + " where " + condition, args)) > 0;
		}
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(T model)
		{
			// With columns "A,B" this gives "insert into t(A,B) values(@A,@B)". The key is left
			// out so the database assigns it, and the model needs a property for every listed
			// column.
			DbHelperMySQL.ExecuteSql("insert into " + table + "(" + columns + ") values(@" + columns.Replace(",", ",@") + ")", model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(T model)
		{
			// With columns "A,B" and key ID this gives "update t set A=@A,B=@B where ID=@ID", so
			// the model must also carry the key property.
			DbHelperMySQL.ExecuteSql("update " + table + " set " + string.Join(",", Array.ConvertAll(columns.Split(','), c => c + "=@" + c)) + " where " + key + "=@" + key, model);
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int id)
		{
			DbHelperMySQL.ExecuteSql("delete from " + table + " where " + key + "=@id", new { id });
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public T GetModel(int id)
		{
			return FindModel(key + "=@id", new { id });
		}
		/// <summary>
		/// 按条件得到一个对象实体，没有时返回null
		/// </summary>
		protected T FindModel(string condition, object args)
		{
			return DbHelperMySQL.GetModel<T>("select * from " + from + " where " + condition, args);
		}
		/// <summary>
		/// 获得数据列表，strWhere为空时返回全部
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			// Args are null, so no parameters are bound and strWhere goes into the SQL as written.
			return DbHelperMySQL.Query("select * from " + from + DbHelperMySQL.Where(strWhere), null);
		}
		#endregion  BasicMethod
	}
}
