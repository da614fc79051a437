/*
 * Static OleDb helpers that every DAL class goes through. Each call opens a fresh connection from
 * connectionString and disposes it when done. Calls therefore share no connection or transaction,
 * and a change to connectionString takes effect on the next call.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.OleDb;

namespace Telverel.Print.DBUtility
{
	/// <summary>
	/// 数据访问基础类(基于OleDb)
	/// </summary>
	public abstract class DbHelperOleDb
	{
		/// <summary>
		/// 数据库连接字符串，取自 appSettings 的 ConnectionString，调用方也可直接设置
		/// </summary>
		public static string connectionString = ConfigurationManager.AppSettings["ConnectionString"];

		/// <summary>
		/// 下一个可用的ID：该列最大值加一，空表为1
		/// </summary>
		public static int GetMaxID(string FieldName, string TableName)
		{
			// Empty table: max is NULL, so NULL+1 is also NULL and the result is 1. Otherwise, for
			// example, ids 1, 2 and 5 give 6.
			object obj = GetSingle("select max(" + FieldName + ")+1 from " + TableName);
			if (obj == null || obj == DBNull.Value)
			{
				return 1;
			}
			return int.Parse(obj.ToString());
		}

		/// <summary>
		/// 查询返回的计数大于零时为真
		/// </summary>
		public static bool Exists(string strSql, params OleDbParameter[] cmdParms)
		{
			object obj = GetSingle(strSql, cmdParms);
			// A query that returns no row gives null, and a NULL count gives DBNull; both read as
			// false.
			return obj != null && obj != DBNull.Value && int.Parse(obj.ToString()) > 0;
		}

		/// <summary>
		/// 执行SQL语句（参数按位置绑定），返回影响的记录数
		/// </summary>
		public static int ExecuteSql(string SQLString, params OleDbParameter[] cmdParms)
		{
			using (OleDbConnection connection = new OleDbConnection(connectionString))
			using (OleDbCommand cmd = new OleDbCommand(SQLString, connection))
			{
				cmd.Parameters.AddRange(cmdParms);
				connection.Open();
				return cmd.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// 执行查询语句，返回DataSet
		/// </summary>
		public static DataSet Query(string SQLString, params OleDbParameter[] cmdParms)
		{
			using (OleDbConnection connection = new OleDbConnection(connectionString))
			using (OleDbCommand cmd = new OleDbCommand(SQLString, connection))
			using (OleDbDataAdapter adapter = new OleDbDataAdapter(cmd))
			{
				cmd.Parameters.AddRange(cmdParms);
				DataSet ds = new DataSet();
				connection.Open();
				// The result table is named ds, and callers read it as Tables[0].
				adapter.Fill(ds, "ds");
				return ds;
			}
		}

		/// <summary>
		/// 执行查询语句，返回给报表引擎使用的数据表
		/// </summary>
		public static FastReportNet.ReportDataTable frxQuery(string SQLString, string tableName)
		{
			// Takes no parameters, so SQLString must be complete. Only the first table is kept,
			// renamed to tableName before it is wrapped.
			DataTable table = Query(SQLString).Tables[0];
			table.TableName = tableName;
			return new FastReportNet.ReportDataTable(table);
		}

		private static object GetSingle(string SQLString, params OleDbParameter[] cmdParms)
		{
			using (OleDbConnection connection = new OleDbConnection(connectionString))
			using (OleDbCommand cmd = new OleDbCommand(SQLString, connection))
			{
				cmd.Parameters.AddRange(cmdParms);
				connection.Open();
				// ExecuteScalar returns the first column of the first row, or null when there is
				// no row.
				return cmd.ExecuteScalar();
			}
		}
	}
}
