/*
 * Data access for the payment table, which holds the payment methods. Each method composes SQL and
 * runs it through DbHelperOleDb. pay_id is an integer key that the caller supplies, and GetMaxId
 * offers the next free one. Add and Update bind the array from Parameters by position, so both
 * statements keep its column order, with pay_id last.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using Telverel.Print.DBUtility;//Please add references
namespace Telverel.Print.DAL
{
	/// <summary>
	/// 数据访问类:payment 支付方式
	/// </summary>
	public class payment
	{
		public payment()
		{}
		#region  BasicMethod
		private const string Fields = "pay_id,pay_code,pay_name,pay_fee,pay_desc,pay_order,pay_config,enabled,is_cod,is_online";

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxId()
		{
			// Example: ids 1, 2 and 5 give 6. The number is not reserved; it changes only once a
			// row is inserted.
			return DbHelperOleDb.GetMaxID("pay_id", "payment");
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int pay_id)
		{
			// True when the count query returns a number greater than zero.
			return DbHelperOleDb.Exists("select count(1) from payment where pay_id=@pay_id", new OleDbParameter("@pay_id", pay_id));
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Telverel.Print.Model.payment model)
		{
			StringBuilder strSql=new StringBuilder();
			// pay_id is listed last to match its place at the end of Parameters.
			strSql.Append("insert into payment(pay_code,pay_name,pay_fee,pay_desc,pay_order,pay_config,enabled,is_cod,is_online,pay_id)");
			strSql.Append(" values (@pay_code,@pay_name,@pay_fee,@pay_desc,@pay_order,@pay_config,@enabled,@is_cod,@is_online,@pay_id)");
			DbHelperOleDb.ExecuteSql(strSql.ToString(), Parameters(model));
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Telverel.Print.Model.payment model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update payment set pay_code=@pay_code,pay_name=@pay_name,pay_fee=@pay_fee,pay_desc=@pay_desc,pay_order=@pay_order,");
			strSql.Append("pay_config=@pay_config,enabled=@enabled,is_cod=@is_cod,is_online=@is_online");
			strSql.Append(" where pay_id=@pay_id");
			int rows=DbHelperOleDb.ExecuteSql(strSql.ToString(), Parameters(model));
			return rows > 0;
		}

		/// <summary>
		/// 参数按位置绑定：依次为各字段的值，pay_id 在最后
		/// </summary>
		private static OleDbParameter[] Parameters(Telverel.Print.Model.payment model)
		{
			// pay_id is passed as it is. Every other property becomes DBNull when null, which
			// writes NULL.
			return new OleDbParameter[] {
				new OleDbParameter("@pay_code", (object)model.pay_code ?? DBNull.Value),
				new OleDbParameter("@pay_name", (object)model.pay_name ?? DBNull.Value),
				new OleDbParameter("@pay_fee", (object)model.pay_fee ?? DBNull.Value),
				new OleDbParameter("@pay_desc", (object)model.pay_desc ?? DBNull.Value),
				new OleDbParameter("@pay_order", (object)model.pay_order ?? DBNull.Value),
				new OleDbParameter("@pay_config", (object)model.pay_config ?? DBNull.Value),
				new OleDbParameter("@enabled", (object)model.enabled ?? DBNull.Value),
				new OleDbParameter("@is_cod", (object)model.is_cod ?? DBNull.Value),
				new OleDbParameter("@is_online", (object)model.is_online ?? DBNull.Value),
				new OleDbParameter("@pay_id", model.pay_id)};
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int pay_id)
		{
			int rows=DbHelperOleDb.ExecuteSql("delete from payment where pay_id=@pay_id", new OleDbParameter("@pay_id", pay_id));
			return rows > 0;
		}

		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string pay_idlist )
		{
			// The list is placed into IN (...) unchanged, as comma-separated numbers such as
			// 1,2,3. An empty list makes the SQL invalid.
			int rows=DbHelperOleDb.ExecuteSql("delete from payment where pay_id in ("+pay_idlist + ")  ");
			return rows > 0;
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Telverel.Print.Model.payment GetModel(int pay_id)
		{
			DataSet ds=DbHelperOleDb.Query("select " + Fields + " from payment where pay_id=@pay_id", new OleDbParameter("@pay_id", pay_id));
			// Only the first row is read; if there is none, the method returns null.
			if(ds.Tables[0].Rows.Count>0)
			{
				DataRow row=ds.Tables[0].Rows[0];
				Telverel.Print.Model.payment model=new Telverel.Print.Model.payment();
				// The key is parsed without a guard. The numeric columns below are parsed only
				// when their text is non-empty, so a NULL keeps the model's default.
				model.pay_id=int.Parse(row["pay_id"].ToString());
				model.pay_code=row["pay_code"].ToString();
				model.pay_name=row["pay_name"].ToString();
				if(row["pay_fee"].ToString()!="")
				{
					// decimal.Parse reads with the current culture, the same culture ToString used
					// to write the value.
					model.pay_fee=decimal.Parse(row["pay_fee"].ToString());
				}
				model.pay_desc=row["pay_desc"].ToString();
				if(row["pay_order"].ToString()!="")
				{
					model.pay_order=int.Parse(row["pay_order"].ToString());
				}
				model.pay_config=row["pay_config"].ToString();
				if(row["enabled"].ToString()!="")
				{
					model.enabled=int.Parse(row["enabled"].ToString());
				}
				if(row["is_cod"].ToString()!="")
				{
					model.is_cod=int.Parse(row["is_cod"].ToString());
				}
				if(row["is_online"].ToString()!="")
				{
					model.is_online=int.Parse(row["is_online"].ToString());
				}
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
			// Delegates with Top 0 and no ordering, so every matching row comes back in the
			// database's own order.
			return GetList(0, strWhere, "");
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
			strSql.Append(" " + Fields + " FROM payment ");
			// strWhere is raw SQL placed after where, for example enabled=1 and is_cod=1.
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
