/*
 * Data access for the shipping table. Add and Update share the positional parameter array from
 * Parameters, with shipping_id last. GetListShping joins to the live template. GetModel, GetList
 * and GetListView return the stored copies, which match the template only after UpdateSQL has run.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using Telverel.Print.DBUtility;//Please add references
namespace Telverel.Print.DAL
{
	/// <summary>
	/// 数据访问类:shipping 配送方式。ModelName、ModelFileName、ModelPrefix、Sequence 是其送货单模板
	/// (SendModel，由 SMid 指定)的副本，由 UpdateSQL 刷新。
	/// </summary>
	public class shipping
	{
		public shipping()
		{}
		#region  BasicMethod
		/// <summary>
		/// Sequen and [Sequence] are two different columns; only [Sequence] is one of the template
		/// copies.
		/// </summary>
		private const string Fields = "shipping_id,shipping_code,shipping_name,shipping_desc,insure,ModelName,ModelFileName,ModelPrefix,Sequen,SMid,[Sequence],fhdName,fdhTitle,m1,m2,m3,KeyCode";

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int shipping_id)
		{
			return DbHelperOleDb.Exists("select count(1) from shipping where shipping_id=@shipping_id", new OleDbParameter("@shipping_id", shipping_id));
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Telverel.Print.Model.shipping model)
		{
			StringBuilder strSql=new StringBuilder();
			// The column order mirrors Parameters exactly, with shipping_id last, because values
			// bind by position.
			strSql.Append("insert into shipping(shipping_code,shipping_name,shipping_desc,insure,ModelName,ModelFileName,ModelPrefix,Sequen,SMid,[Sequence],fhdName,fdhTitle,m1,m2,m3,KeyCode,shipping_id)");
			strSql.Append(" values (@shipping_code,@shipping_name,@shipping_desc,@insure,@ModelName,@ModelFileName,@ModelPrefix,@Sequen,@SMid,@Sequence,@fhdName,@fdhTitle,@m1,@m2,@m3,@KeyCode,@shipping_id)");
			DbHelperOleDb.ExecuteSql(strSql.ToString(), Parameters(model));
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Telverel.Print.Model.shipping model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update shipping set shipping_code=@shipping_code,shipping_name=@shipping_name,shipping_desc=@shipping_desc,insure=@insure,");
			// The SET list keeps the same order as the insert, so the one array from Parameters
			// fits both statements.
			strSql.Append("ModelName=@ModelName,ModelFileName=@ModelFileName,ModelPrefix=@ModelPrefix,Sequen=@Sequen,SMid=@SMid,[Sequence]=@Sequence,");
			strSql.Append("fhdName=@fhdName,fdhTitle=@fdhTitle,m1=@m1,m2=@m2,m3=@m3,KeyCode=@KeyCode");
			strSql.Append(" where shipping_id=@shipping_id");
			int rows=DbHelperOleDb.ExecuteSql(strSql.ToString(), Parameters(model));
			return rows > 0;
		}

		/// <summary>
		/// 参数按位置绑定：依次为各字段的值，shipping_id 在最后
		/// </summary>
		private static OleDbParameter[] Parameters(Telverel.Print.Model.shipping model)
		{
			// Null properties become DBNull and are written as NULL. shipping_id is the int key
			// and goes in as it is.
			return new OleDbParameter[] {
				new OleDbParameter("@shipping_code", (object)model.shipping_code ?? DBNull.Value),
				new OleDbParameter("@shipping_name", (object)model.shipping_name ?? DBNull.Value),
				new OleDbParameter("@shipping_desc", (object)model.shipping_desc ?? DBNull.Value),
				new OleDbParameter("@insure", (object)model.insure ?? DBNull.Value),
				new OleDbParameter("@ModelName", (object)model.ModelName ?? DBNull.Value),
				new OleDbParameter("@ModelFileName", (object)model.ModelFileName ?? DBNull.Value),
				new OleDbParameter("@ModelPrefix", (object)model.ModelPrefix ?? DBNull.Value),
				new OleDbParameter("@Sequen", (object)model.Sequen ?? DBNull.Value),
				new OleDbParameter("@SMid", (object)model.SMid ?? DBNull.Value),
				new OleDbParameter("@Sequence", (object)model.Sequence ?? DBNull.Value),
				new OleDbParameter("@fhdName", (object)model.fhdName ?? DBNull.Value),
				new OleDbParameter("@fdhTitle", (object)model.fdhTitle ?? DBNull.Value),
				new OleDbParameter("@m1", (object)model.m1 ?? DBNull.Value),
				new OleDbParameter("@m2", (object)model.m2 ?? DBNull.Value),
				new OleDbParameter("@m3", (object)model.m3 ?? DBNull.Value),
				new OleDbParameter("@KeyCode", (object)model.KeyCode ?? DBNull.Value),
				new OleDbParameter("@shipping_id", model.shipping_id)};
		}

		/// <summary>
		/// 执行更新：从各配送方式的送货单模板刷新模板字段的副本，strWhere 不为空时只更新其选中的配送方式
		/// </summary>
		public bool UpdateSQL(string strWhere)
		{
			int rows=0;
			// Runs one UPDATE per template row, each on its own connection. A template whose SMid
			// no shipping row uses changes nothing. A shipping row whose SMid matches no template
			// keeps its copies.
			foreach (DataRow template in new SendModel().GetList("").Tables[0].Rows)
			{
				StringBuilder strSql=new StringBuilder();
				strSql.Append("update shipping set ModelName=@ModelName,ModelFileName=@ModelFileName,ModelPrefix=@ModelPrefix,[Sequence]=@Sequence");
				strSql.Append(" where SMid=@SMid");
				if(strWhere.Trim()!="")
				{
					// The caller's filter is put in parentheses so that an OR inside it cannot
					// reach past the SMid condition. For example, shipping_id=1 or shipping_id=2
					// still touches only rows of this template.
					strSql.Append(" and ("+strWhere+")");
				}
				// Template values pass through as raw row objects, so a NULL template column
				// arrives as DBNull and clears the copy. rows adds up each statement's count:
				// templates T1 and T2, used by 2 and 1 shipping rows, give 3.
				rows+=DbHelperOleDb.ExecuteSql(strSql.ToString(),
					new OleDbParameter("@ModelName", template["ModelName"]),
					new OleDbParameter("@ModelFileName", template["ModelFileName"]),
					new OleDbParameter("@ModelPrefix", template["ModelPrefix"]),
					new OleDbParameter("@Sequence", template["Sequence"]),
					new OleDbParameter("@SMid", template["SMid"]));
			}
			// True when at least one shipping row was updated. With no templates the loop never
			// runs and the result is false.
			return rows > 0;
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int shipping_id)
		{
			int rows=DbHelperOleDb.ExecuteSql("delete from shipping where shipping_id=@shipping_id", new OleDbParameter("@shipping_id", shipping_id));
			return rows > 0;
		}

		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string shipping_idlist )
		{
			// shipping_idlist is inserted unchanged into IN (...), as numbers such as 1,2.
			int rows=DbHelperOleDb.ExecuteSql("delete from shipping where shipping_id in ("+shipping_idlist + ")  ");
			return rows > 0;
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Telverel.Print.Model.shipping GetModel(int shipping_id)
		{
			DataSet ds=DbHelperOleDb.Query("select " + Fields + " from shipping where shipping_id=@shipping_id", new OleDbParameter("@shipping_id", shipping_id));
			// Returns null when no row has this id.
			if(ds.Tables[0].Rows.Count>0)
			{
				DataRow row=ds.Tables[0].Rows[0];
				Telverel.Print.Model.shipping model=new Telverel.Print.Model.shipping();
				// shipping_id is parsed without a guard. Every other column is copied as text, so
				// a NULL becomes an empty string.
				model.shipping_id=int.Parse(row["shipping_id"].ToString());
				model.shipping_code=row["shipping_code"].ToString();
				model.shipping_name=row["shipping_name"].ToString();
				model.shipping_desc=row["shipping_desc"].ToString();
				model.insure=row["insure"].ToString();
				model.ModelName=row["ModelName"].ToString();
				model.ModelFileName=row["ModelFileName"].ToString();
				model.ModelPrefix=row["ModelPrefix"].ToString();
				model.Sequen=row["Sequen"].ToString();
				model.SMid=row["SMid"].ToString();
				model.Sequence=row["Sequence"].ToString();
				model.fhdName=row["fhdName"].ToString();
				model.fdhTitle=row["fdhTitle"].ToString();
				model.m1=row["m1"].ToString();
				model.m2=row["m2"].ToString();
				model.m3=row["m3"].ToString();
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
		/// shipping 对应数据：每种配送方式及其 SMid 指定的送货单模板
		/// </summary>
		public DataSet GetListShping(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select a.shipping_id,a.shipping_code,a.shipping_name,a.shipping_desc,a.insure,a.Sequen,a.SMid,a.fhdName,a.fdhTitle,a.m1,a.m2,a.m3,a.KeyCode,");
			strSql.Append("b.ModelName,b.ModelFileName,b.ModelPrefix,b.[Sequence],b.PrintType,b.IsTag");
			// The LEFT JOIN keeps shipping rows whose SMid matches no template; for those rows the
			// b columns are DBNull. PrintType and IsTag exist only on the template side.
			strSql.Append(" FROM shipping a LEFT JOIN SendModel b ON a.SMid=b.SMid ");
			if(strWhere.Trim()!="")
			{
				// Both tables have SMid and the template columns, so a filter on those columns
				// needs the a. or b. prefix.
				strSql.Append(" where "+strWhere);
			}
			return DbHelperOleDb.Query(strSql.ToString());
		}

		/// <summary>
		/// shipping 数据表配置：配送方式的设置列表
		/// </summary>
		public DataSet GetListView(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			// ModelName here is the stored copy, current only as of the last UpdateSQL.
			strSql.Append("select shipping_id,shipping_code,shipping_name,shipping_desc,insure,SMid,ModelName,fhdName,fdhTitle,KeyCode");
			strSql.Append(" FROM shipping ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperOleDb.Query(strSql.ToString());
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			// Built the same way as SendModel.GetList: TOP only when Top is above 0, and where and
			// order by only for non-blank text. Null text throws at Trim.
			strSql.Append(" " + Fields + " FROM shipping ");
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
