/*
 * Reads and writes rows of the goods table, keyed by the integer goods_id, by concatenating SQL
 * text and handing it to DbHelperOleDb. It has the same shape as the UrlList data access class:
 * Add and Update write only non-null model properties, and GetModel maps one row back into a model
 * or returns null. The two GetList overloads return a DataSet filtered by caller-supplied SQL.
 * Numbers are inserted as bare literals, and strings are quoted after SafeSql doubles their single
 * quotes. No fields are kept between calls.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using Telverel.Print.DBUtility;//Please add references

namespace Telverel.Print.DAL
{
	/// <summary>
	/// 数据访问类:goods
	/// </summary>
	public class goods
	{
		public goods()
		{}
		#region  BasicMethod

		/// <summary>
		/// 转义SQL字符串中的单引号
		/// </summary>
		private static string SafeSql(string value)
		{
			// Doubles single quotes for use inside a quoted literal; null passes through and
			// concatenates as an empty string.
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxId()
		{
		// Hands the key column and table names to DbHelperOleDb.GetMaxID. Add never generates
		// keys, so a stored goods_id is only ever the one set on the model.
		return DbHelperOleDb.GetMaxID("goods_id", "goods"); 
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int goods_id)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from goods");
			// goods_id is an int, so it is written unquoted.
			strSql.Append(" where goods_id="+goods_id+" ");
			return DbHelperOleDb.Exists(strSql.ToString());
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Telverel.Print.Model.goods model)
		{
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
			StringBuilder strSql2=new StringBuilder();
			// Each non-null property appends a column name and a matching literal, keeping the two
			// lists aligned. goods_id is included only when the model carries one.
			if (model.goods_id != null)
			{
				strSql1.Append("goods_id,");
				// Numeric values such as cat_id, prices and weights go in as bare literals in
				// their default text form; only the string columns are quoted.
				strSql2.Append(""+model.goods_id+",");
			}
			if (model.UrlID != null)
			{
				strSql1.Append("UrlID,");
				strSql2.Append("'"+SafeSql(model.UrlID)+"',");
			}
			if (model.cat_id != null)
			{
				strSql1.Append("cat_id,");
				strSql2.Append(""+model.cat_id+",");
			}
			if (model.goods_sn != null)
			{
				strSql1.Append("goods_sn,");
				strSql2.Append("'"+SafeSql(model.goods_sn)+"',");
			}
			if (model.goods_name != null)
			{
				strSql1.Append("goods_name,");
				strSql2.Append("'"+SafeSql(model.goods_name)+"',");
			}
			if (model.brand_id != null)
			{
				strSql1.Append("brand_id,");
				strSql2.Append(""+model.brand_id+",");
			}
			if (model.provider_name != null)
			{
				strSql1.Append("provider_name,");
				strSql2.Append("'"+SafeSql(model.provider_name)+"',");
			}
			if (model.goods_number != null)
			{
				strSql1.Append("goods_number,");
				strSql2.Append(""+model.goods_number+",");
			}
			if (model.goods_weight != null)
			{
				strSql1.Append("goods_weight,");
				strSql2.Append(""+model.goods_weight+",");
			}
			if (model.market_price != null)
			{
				strSql1.Append("market_price,");
				strSql2.Append(""+model.market_price+",");
			}
			if (model.shop_price != null)
			{
				strSql1.Append("shop_price,");
				strSql2.Append(""+model.shop_price+",");
			}
			if (model.promote_price != null)
			{
				strSql1.Append("promote_price,");
				strSql2.Append(""+model.promote_price+",");
			}
			if (model.warn_number != null)
			{
				strSql1.Append("warn_number,");
				strSql2.Append(""+model.warn_number+",");
			}
			strSql.Append("insert into goods(");
			// Remove drops the trailing comma from each list. With every property null the
			// builders are empty, Length-1 is -1 and Remove throws.
			strSql.Append(strSql1.ToString().Remove(strSql1.Length-1));
			strSql.Append(")");
			strSql.Append(" values (");
			strSql.Append(strSql2.ToString().Remove(strSql2.Length-1));
			strSql.Append(")");
			DbHelperOleDb.ExecuteSql(strSql.ToString());
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Telverel.Print.Model.goods model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update goods set ");
			// goods_id is not part of the SET list. It only selects the row in the WHERE clause,
			// so Update cannot change a key.
			if (model.UrlID != null)
			{
				strSql.Append("UrlID='"+SafeSql(model.UrlID)+"',");
			}
			if (model.cat_id != null)
			{
				strSql.Append("cat_id="+model.cat_id+",");
			}
			if (model.goods_sn != null)
			{
				strSql.Append("goods_sn='"+SafeSql(model.goods_sn)+"',");
			}
			if (model.goods_name != null)
			{
				strSql.Append("goods_name='"+SafeSql(model.goods_name)+"',");
			}
			if (model.brand_id != null)
			{
				strSql.Append("brand_id="+model.brand_id+",");
			}
			if (model.provider_name != null)
			{
				strSql.Append("provider_name='"+SafeSql(model.provider_name)+"',");
			}
			if (model.goods_number != null)
			{
				strSql.Append("goods_number="+model.goods_number+",");
			}
			if (model.goods_weight != null)
			{
				strSql.Append("goods_weight="+model.goods_weight+",");
			}
			if (model.market_price != null)
			{
				strSql.Append("market_price="+model.market_price+",");
			}
			if (model.shop_price != null)
			{
				strSql.Append("shop_price="+model.shop_price+",");
			}
			if (model.promote_price != null)
			{
				strSql.Append("promote_price="+model.promote_price+",");
			}
			if (model.warn_number != null)
			{
				strSql.Append("warn_number="+model.warn_number+",");
			}
			// Each assignment ends in a comma, so the last one found is the trailing comma. If
			// every updatable property is null, nothing is written, n is -1 and Remove throws.
			int n = strSql.ToString().LastIndexOf(",");
			strSql.Remove(n, 1);
			strSql.Append(" where goods_id="+model.goods_id+" ");
			int rows=DbHelperOleDb.ExecuteSql(strSql.ToString());
			// True when the goods_id matched at least one row, false otherwise.
			if (rows > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int goods_id)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from goods ");
			strSql.Append(" where goods_id="+goods_id+" ");
			int rows=DbHelperOleDb.ExecuteSql(strSql.ToString());
			// True only when ExecuteSql reports more than zero rows removed.
			if (rows > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string goods_idlist )
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from goods ");
			// goods_idlist is inserted verbatim inside IN (...), so callers pass a comma-separated
			// list of numbers such as "1,2,3".
			strSql.Append(" where goods_id in ("+goods_idlist + ")  ");
			int rows=DbHelperOleDb.ExecuteSql(strSql.ToString());
			if (rows > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Telverel.Print.Model.goods GetModel(int goods_id)
		{
			
			StringBuilder strSql=new StringBuilder();
			// TOP 1 limits the result to a single row, which is then mapped or, if absent, turned
			// into null.
			strSql.Append("select  top 1  ");
			strSql.Append(" goods_id,UrlID,cat_id,goods_sn,goods_name,brand_id,provider_name,goods_number,goods_weight,market_price,shop_price,promote_price,warn_number ");
			strSql.Append(" from goods ");
			strSql.Append(" where goods_id="+goods_id+" ");
			Telverel.Print.Model.goods model=new Telverel.Print.Model.goods();
			DataSet ds=DbHelperOleDb.Query(strSql.ToString());
			if(ds.Tables[0].Rows.Count>0)
			{
				// DBNull.ToString() gives "", so each numeric column is parsed only when its text
				// is non-empty; otherwise the model keeps its default.
				if(ds.Tables[0].Rows[0]["goods_id"].ToString()!="")
				{
					model.goods_id=int.Parse(ds.Tables[0].Rows[0]["goods_id"].ToString());
				}
				model.UrlID=ds.Tables[0].Rows[0]["UrlID"].ToString();
				if(ds.Tables[0].Rows[0]["cat_id"].ToString()!="")
				{
					model.cat_id=int.Parse(ds.Tables[0].Rows[0]["cat_id"].ToString());
				}
				model.goods_sn=ds.Tables[0].Rows[0]["goods_sn"].ToString();
				model.goods_name=ds.Tables[0].Rows[0]["goods_name"].ToString();
				if(ds.Tables[0].Rows[0]["brand_id"].ToString()!="")
				{
					model.brand_id=int.Parse(ds.Tables[0].Rows[0]["brand_id"].ToString());
				}
				model.provider_name=ds.Tables[0].Rows[0]["provider_name"].ToString();
				if(ds.Tables[0].Rows[0]["goods_number"].ToString()!="")
				{
					model.goods_number=int.Parse(ds.Tables[0].Rows[0]["goods_number"].ToString());
				}
				if(ds.Tables[0].Rows[0]["goods_weight"].ToString()!="")
				{
					// The decimal columns (weight and the three prices) are parsed with the
					// current culture's number format.
					model.goods_weight=decimal.Parse(ds.Tables[0].Rows[0]["goods_weight"].ToString());
				}
				if(ds.Tables[0].Rows[0]["market_price"].ToString()!="")
				{
					model.market_price=decimal.Parse(ds.Tables[0].Rows[0]["market_price"].ToString());
				}
				if(ds.Tables[0].Rows[0]["shop_price"].ToString()!="")
				{
					model.shop_price=decimal.Parse(ds.Tables[0].Rows[0]["shop_price"].ToString());
				}
				if(ds.Tables[0].Rows[0]["promote_price"].ToString()!="")
				{
					model.promote_price=decimal.Parse(ds.Tables[0].Rows[0]["promote_price"].ToString());
				}
				if(ds.Tables[0].Rows[0]["warn_number"].ToString()!="")
				{
					model.warn_number=int.Parse(ds.Tables[0].Rows[0]["warn_number"].ToString());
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
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select goods_id,UrlID,cat_id,goods_sn,goods_name,brand_id,provider_name,goods_number,goods_weight,market_price,shop_price,promote_price,warn_number ");
			strSql.Append(" FROM goods ");
			// strWhere must not be null because Trim is called on it; a blank string means no
			// filter.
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
			// A Top of zero or less omits TOP and returns every matching row, while Top=10 adds "
			// top 10" before the column list.
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" goods_id,UrlID,cat_id,goods_sn,goods_name,brand_id,provider_name,goods_number,goods_weight,market_price,shop_price,promote_price,warn_number ");
			strSql.Append(" FROM goods ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// ORDER BY is always appended, so filedOrder must be a non-empty sort expression such
			// as "goods_id desc".
			strSql.Append(" order by " + filedOrder);
			return DbHelperOleDb.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
