/*
 * Reads and writes rows of the SendModel table, which holds the delivery-note templates, through
 * DbHelperOleDb, which opens one connection per call. Add and Update share one parameter array
 * from Parameters. Because placeholders are bound by position, both statements list their columns
 * in that array's order, with SMid last. GetModel turns the first matching row back into a model,
 * and the GetList overloads build their SELECT from the shared Fields list.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using Telverel.Print.DBUtility;//Please add references
namespace Telverel.Print.DAL
{
	/// <summary>
	/// 数据访问类:SendModel 送货单模板
	/// </summary>
	public class SendModel
	{
		public SendModel()
		{}
		#region  BasicMethod
		/// <summary>
		/// This column list is shared by GetModel and GetList, so the row GetModel reads holds
		/// every column it indexes. Sequence stays bracketed here, as it is in every statement.
		/// </summary>
		private const string Fields = "SMid,ModelName,ModelFileName,ModelPrefix,[Sequence],PrintType,IsTag,KeyCode";

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string SMid)
		{
			return DbHelperOleDb.Exists("select count(1) from SendModel where SMid=@SMid", new OleDbParameter("@SMid", SMid));
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Telverel.Print.Model.SendModel model)
		{
			StringBuilder strSql=new StringBuilder();
			// SMid is the last column because it is the last parameter; moving it would store
			// values in the wrong columns.
			strSql.Append("insert into SendModel(ModelName,ModelFileName,ModelPrefix,[Sequence],PrintType,IsTag,KeyCode,SMid)");
			strSql.Append(" values (@ModelName,@ModelFileName,@ModelPrefix,@Sequence,@PrintType,@IsTag,@KeyCode,@SMid)");
			DbHelperOleDb.ExecuteSql(strSql.ToString(), Parameters(model));
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Telverel.Print.Model.SendModel model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update SendModel set ModelName=@ModelName,ModelFileName=@ModelFileName,ModelPrefix=@ModelPrefix,");
			strSql.Append("[Sequence]=@Sequence,PrintType=@PrintType,IsTag=@IsTag,KeyCode=@KeyCode");
			strSql.Append(" where SMid=@SMid");
			int rows=DbHelperOleDb.ExecuteSql(strSql.ToString(), Parameters(model));
			return rows > 0;
		}

		/// <summary>
		/// 参数按位置绑定：依次为各字段的值，SMid 在最后
		/// </summary>
		private static OleDbParameter[] Parameters(Telverel.Print.Model.SendModel model)
		{
			// The object cast lets ?? work across types. A null property becomes DBNull, so its
			// column is written as NULL.
			return new OleDbParameter[] {
				new OleDbParameter("@ModelName", (object)model.ModelName ?? DBNull.Value),
				new OleDbParameter("@ModelFileName", (object)model.ModelFileName ?? DBNull.Value),
				new OleDbParameter("@ModelPrefix", (object)model.ModelPrefix ?? DBNull.Value),
				new OleDbParameter("@Sequence", (object)model.Sequence ?? DBNull.Value),
				new OleDbParameter("@PrintType", (object)model.PrintType ?? DBNull.Value),
				new OleDbParameter("@IsTag", (object)model.IsTag ?? DBNull.Value),
				new OleDbParameter("@KeyCode", (object)model.KeyCode ?? DBNull.Value),
				new OleDbParameter("@SMid", (object)model.SMid ?? DBNull.Value)};
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string SMid)
		{
			int rows=DbHelperOleDb.ExecuteSql("delete from SendModel where SMid=@SMid", new OleDbParameter("@SMid", SMid));
			return rows > 0;
		}

		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string SMidlist )
		{
			// SMidlist goes into IN (...) exactly as written, so string keys must arrive quoted,
			// as in 'T1','T2'.
			int rows=DbHelperOleDb.ExecuteSql("delete from SendModel where SMid in ("+SMidlist + ")  ");
			return rows > 0;
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Telverel.Print.Model.SendModel GetModel(string SMid)
		{
			DataSet ds=DbHelperOleDb.Query("select " + Fields + " from SendModel where SMid=@SMid", new OleDbParameter("@SMid", SMid));
			// When no row matches, the method returns null rather than an empty model.
			if(ds.Tables[0].Rows.Count>0)
			{
				DataRow row=ds.Tables[0].Rows[0];
				Telverel.Print.Model.SendModel model=new Telverel.Print.Model.SendModel();
				model.SMid=row["SMid"].ToString();
				model.ModelName=row["ModelName"].ToString();
				model.ModelFileName=row["ModelFileName"].ToString();
				model.ModelPrefix=row["ModelPrefix"].ToString();
				model.Sequence=row["Sequence"].ToString();
				// An empty PrintType or IsTag, which is how a NULL column reads, leaves the
				// model's default in place. Any other non-numeric text makes int.Parse throw.
				if(row["PrintType"].ToString()!="")
				{
					model.PrintType=int.Parse(row["PrintType"].ToString());
				}
				if(row["IsTag"].ToString()!="")
				{
					model.IsTag=int.Parse(row["IsTag"].ToString());
				}
				model.KeyCode=row["KeyCode"].ToString();
				return model;
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return GetList(0, strWhere, "");
		}

		/// <summary>
		/// 获得数据列表，字段由 strF 指定
		/// </summary>
		public DataSet GetDefList(string strF)
		{
			return DbHelperOleDb.Query(" select  " + strF + "  FROM SendModel ");
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			// Trace: Top 5, strWhere "PrintType=1" and filedOrder "" give select  top 5 SMid,...
			// FROM SendModel  where PrintType=1, with no ORDER BY. Top 0 leaves out TOP. A null
			// strWhere or filedOrder throws at Trim.
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" " + Fields + " FROM SendModel ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			if(filedOrder.Trim()!="")
			{
				strSql.Append(" order by " + filedOrder);
			}
			return DbHelperOleDb.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
