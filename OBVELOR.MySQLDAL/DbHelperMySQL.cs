/*
 * Runs parameterised SQL against MariaDB/MySQL, opening and disposing a new connection on every
 * call. PrepareCommand finds each @name in the SQL and binds the value of the args property with
 * that name. GetModel does the reverse and copies the first result row onto properties whose names
 * match the columns. Because unset values are written as NULL and NULL cells are skipped on read,
 * an unset property comes back with its default value.
 */
using System;
using System.Configuration;
using System.Data;
using System.Reflection;
using System.Text.RegularExpressions;
using MySqlConnector;
namespace OBVELOR.MySQLDAL
{
	/// <summary>
	/// 数据访问基础类(MariaDB/MySQL)：执行带参数的SQL并填充DataSet
	/// </summary>
	public abstract class DbHelperMySQL
	{
		/// <summary>
		/// 数据库连接字符串，取自appSettings的"ConnectionString"
		/// </summary>
		public static string connectionString = ConfigurationManager.AppSettings["ConnectionString"];

		/// <summary>
		/// 把SQL中的每个@名称作为参数，取args中同名属性的值；未设置的日期(DateTime.MinValue)存为NULL
		/// </summary>
		private static MySqlCommand PrepareCommand(MySqlConnection conn, string SQLString, object args)
		{
			MySqlCommand cmd = new MySqlCommand(SQLString, conn);
			if (args != null)
			{
				// The pattern takes letters, digits and underscores after @, so "@SNum," yields
				// the parameter @SNum and the property SNum.
				foreach (Match m in Regex.Matches(SQLString, @"@(\w+)"))
				{
					// A name used twice in the SQL, such as the same column in two conditions, is
					// bound only once.
					if (cmd.Parameters.Contains(m.Value))
						continue;
					// args needs a public property for every @name. If it lacks one, GetProperty
					// returns null and this line throws.
					object value = args.GetType().GetProperty(m.Groups[1].Value).GetValue(args, null);
					// Null and DateTime.MinValue are both stored as NULL, so a date left unset is
					// saved as NULL and is read back as MinValue by GetModel.
					if (value == null || (value is DateTime && (DateTime)value == DateTime.MinValue))
						value = DBNull.Value;
					cmd.Parameters.AddWithValue(m.Value, value);
				}
			}
			// The connection is opened here, so callers only execute; their using blocks close it
			// again.
			conn.Open();
			return cmd;
		}

		/// <summary>
		/// 执行SQL语句，返回影响的记录数
		/// </summary>
		public static int ExecuteSql(string SQLString, object args)
		{
			using (MySqlConnection conn = new MySqlConnection(connectionString))
			using (MySqlCommand cmd = PrepareCommand(conn, SQLString, args))
			{
				return cmd.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// 执行查询，返回第一行第一列
		/// </summary>
		public static object GetSingle(string SQLString, object args)
		{
			using (MySqlConnection conn = new MySqlConnection(connectionString))
			using (MySqlCommand cmd = PrepareCommand(conn, SQLString, args))
			{
				// ExecuteScalar returns the first column of the first row, or null when there are
				// no rows.
				return cmd.ExecuteScalar();
			}
		}

		/// <summary>
		/// 执行查询，返回DataSet
		/// </summary>
		public static DataSet Query(string SQLString, object args)
		{
			using (MySqlConnection conn = new MySqlConnection(connectionString))
			using (MySqlCommand cmd = PrepareCommand(conn, SQLString, args))
			{
				DataSet ds = new DataSet();
				// The table is named "ds", but callers reach it as Tables[0].
				new MySqlDataAdapter(cmd).Fill(ds, "ds");
				return ds;
			}
		}

		/// <summary>
		/// 由调用者写的条件得到where子句，条件为空时不加
		/// </summary>
		public static string Where(string strWhere)
		{
			// Null, empty or whitespace-only conditions add nothing, so the query returns every
			// row.
			return string.IsNullOrWhiteSpace(strWhere) ? "" : " where " + strWhere;
		}

		/// <summary>
		/// 查询第一行并按列名填充实体，没有记录时返回null；NULL列保持默认值
		/// </summary>
		public static T GetModel<T>(string SQLString, object args) where T : class, new()
		{
			DataTable dt = Query(SQLString, args).Tables[0];
			if (dt.Rows.Count == 0)
				return null;
			T model = new T();
			foreach (DataColumn col in dt.Columns)
			{
				// Columns without a matching property are skipped. The lookup is by exact name.
				PropertyInfo p = typeof(T).GetProperty(col.ColumnName);
				if (p != null && dt.Rows[0][col] != DBNull.Value)
					p.SetValue(model, Convert.ChangeType(dt.Rows[0][col], p.PropertyType), null);
			}
			// Only the first row is used; any further rows the query returns are ignored.
			return model;
		}
	}
}
