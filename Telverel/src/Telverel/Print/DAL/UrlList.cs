/*
 * Reads and writes rows of the UrlList table through DbHelperOleDb, building each SQL statement as
 * concatenated text keyed by the string column UrlID. Add and Update include only the model
 * properties that are non-null, so a partly filled model inserts or changes just those columns.
 * GetModel fills every property from one row, and GetList returns the raw DataSet. String values
 * pass through SafeSql before being wrapped in single quotes, while Strtype and UpdateDate are
 * written without it. The class holds no fields, and each method sends a single statement.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using Telverel.Print.DBUtility;//Please add references
namespace Telverel.Print.DAL
{
	/// <summary>
	/// 数据访问类:UrlList
	/// </summary>
	public class UrlList
	{
		public UrlList()
		{}
		#region  BasicMethod
		/// <summary>
		/// 转义SQL字符串中的单引号
		/// </summary>
		private static string SafeSql(string value)
		{
			// Doubles every single quote so the value can sit inside a quoted SQL literal, for
			// example O'Neil becomes O''Neil. Null passes through, and concatenating it yields the
			// empty literal ''.
			return value == null ? null : value.Replace("'", "''");
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string UrlID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from UrlList");
			// The count query goes to DbHelperOleDb.Exists, which produces the returned bool.
			strSql.Append(" where UrlID='"+SafeSql(UrlID)+"' ");
			return DbHelperOleDb.Exists(strSql.ToString());
		}
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Telverel.Print.Model.UrlList model)
		{
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
			StringBuilder strSql2=new StringBuilder();
			// Each non-null property appends its bracketed column name to strSql1 and its literal
			// to strSql2 in the same order, each followed by a comma, so the two lists stay
			// aligned. Null properties are left out of the insert entirely.
			if (model.UrlID != null)
			{
				strSql1.Append("[UrlID],");
				strSql2.Append("'"+SafeSql(model.UrlID)+"',");
			}
			if (model.WebSite != null)
			{
				strSql1.Append("[WebSite],");
				strSql2.Append("'"+SafeSql(model.WebSite)+"',");
			}
			if (model.Url != null)
			{
				strSql1.Append("[Url],");
				strSql2.Append("'"+SafeSql(model.Url)+"',");
			}
			if (model.Strtype != null)
			{
				strSql1.Append("[Strtype],");
				// Strtype is appended as a bare number without quotes, and UpdateDate below is
				// quoted in its default text form; neither goes through SafeSql.
				strSql2.Append(""+model.Strtype+",");
			}
			if (model.PassWord != null)
			{
				strSql1.Append("[PassWord],");
				strSql2.Append("'"+SafeSql(model.PassWord)+"',");
			}
			if (model.UpdateDate != null)
			{
				strSql1.Append("[UpdateDate],");
				strSql2.Append("'"+model.UpdateDate+"',");
			}
			if (model.CodeType != null)
			{
				strSql1.Append("[CodeType],");
				strSql2.Append("'"+SafeSql(model.CodeType)+"',");
			}
			if (model.UserName != null)
			{
				strSql1.Append("[UserName],");
				strSql2.Append("'"+SafeSql(model.UserName)+"',");
			}
			if (model.consignee != null)
			{
				strSql1.Append("[consignee],");
				strSql2.Append("'"+SafeSql(model.consignee)+"',");
			}
			if (model.mobile != null)
			{
				strSql1.Append("[mobile],");
				strSql2.Append("'"+SafeSql(model.mobile)+"',");
			}
			if (model.tel != null)
			{
				strSql1.Append("[tel],");
				strSql2.Append("'"+SafeSql(model.tel)+"',");
			}
			if (model.zipcode != null)
			{
				strSql1.Append("[zipcode],");
				strSql2.Append("'"+SafeSql(model.zipcode)+"',");
			}
			if (model.address != null)
			{
				strSql1.Append("[address],");
				strSql2.Append("'"+SafeSql(model.address)+"',");
			}
			if (model.Memo1 != null)
			{
				strSql1.Append("[Memo1],");
				strSql2.Append("'"+SafeSql(model.Memo1)+"',");
			}
			if (model.Memo2 != null)
			{
				strSql1.Append("[Memo2],");
				strSql2.Append("'"+SafeSql(model.Memo2)+"',");
			}
			if (model.Memo3 != null)
			{
				strSql1.Append("[Memo3],");
				strSql2.Append("'"+SafeSql(model.Memo3)+"',");
			}
			if (model.Memo4 != null)
			{
				strSql1.Append("[Memo4],");
				strSql2.Append("'"+SafeSql(model.Memo4)+"',");
			}
			if (model.Memo5 != null)
			{
				strSql1.Append("[Memo5],");
				strSql2.Append("'"+SafeSql(model.Memo5)+"',");
			}
			if (model.Memo6 != null)
			{
				strSql1.Append("[Memo6],");
				strSql2.Append("'"+SafeSql(model.Memo6)+"',");
			}
			if (model.country != null)
			{
				strSql1.Append("[country],");
				strSql2.Append("'"+SafeSql(model.country)+"',");
			}
			if (model.district != null)
			{
				strSql1.Append("[district],");
				strSql2.Append("'"+SafeSql(model.district)+"',");
			}
			if (model.city != null)
			{
				strSql1.Append("[city],");
				strSql2.Append("'"+SafeSql(model.city)+"',");
			}
			if (model.province != null)
			{
				strSql1.Append("[province],");
				strSql2.Append("'"+SafeSql(model.province)+"',");
			}
			if (model.AutoCount != null)
			{
				strSql1.Append("[AutoCount],");
				strSql2.Append("'"+SafeSql(model.AutoCount)+"',");
			}
			if (model.Unit != null)
			{
				strSql1.Append("[Unit],");
				strSql2.Append("'"+SafeSql(model.Unit)+"',");
			}
			if (model.isAutoCount != null)
			{
				strSql1.Append("[isAutoCount],");
				strSql2.Append("'"+SafeSql(model.isAutoCount)+"',");
			}
			strSql.Append("insert into UrlList(");
			// Remove(Length-1) drops the trailing comma from each list. At least one property must
			// be non-null, because an empty builder makes Length-1 equal -1 and Remove throws.
			strSql.Append(strSql1.ToString().Remove(strSql1.Length-1));
			strSql.Append(")");
			strSql.Append(" values (");
			strSql.Append(strSql2.ToString().Remove(strSql2.Length-1));
			strSql.Append(")");
			// The affected-row count from ExecuteSql is discarded here, unlike in Update and
			// Delete.
			DbHelperOleDb.ExecuteSql(strSql.ToString());
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Telverel.Print.Model.UrlList model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update UrlList set ");
			// The SET list holds only non-null properties, so null properties keep their stored
			// values. UrlID is both assigned and used as the key, so it is rewritten with the same
			// value.
			if (model.UrlID != null)
			{
				strSql.Append("[UrlID]='"+SafeSql(model.UrlID)+"',");
			}
			if (model.WebSite != null)
			{
				strSql.Append("[webSite]='"+SafeSql(model.WebSite)+"',");
			}
			if (model.AutoCount != null)
			{
				strSql.Append("[AutoCount]='"+SafeSql(model.AutoCount)+"',");
			}
			if (model.Url != null)
			{
				strSql.Append("[Url]='"+SafeSql(model.Url)+"',");
			}
			if (model.Strtype != null)
			{
				strSql.Append("[Strtype]="+model.Strtype+",");
			}
			if (model.PassWord != null)
			{
				strSql.Append("[PassWord]='"+SafeSql(model.PassWord)+"',");
			}
			if (model.UpdateDate != null)
			{
				strSql.Append("[UpdateDate]='"+model.UpdateDate+"',");
			}
			if (model.CodeType != null)
			{
				strSql.Append("[CodeType]='"+SafeSql(model.CodeType)+"',");
			}
			if (model.UserName != null)
			{
				strSql.Append("[UserName]='"+SafeSql(model.UserName)+"',");
			}
			if (model.consignee != null)
			{
				strSql.Append("[consignee]='"+SafeSql(model.consignee)+"',");
			}
			if (model.mobile != null)
			{
				strSql.Append("[mobile]='"+SafeSql(model.mobile)+"',");
			}
			if (model.tel != null)
			{
				strSql.Append("[tel]='"+SafeSql(model.tel)+"',");
			}
			if (model.zipcode != null)
			{
				strSql.Append("[zipcode]='"+SafeSql(model.zipcode)+"',");
			}
			if (model.address != null)
			{
				strSql.Append("[address]='"+SafeSql(model.address)+"',");
			}
			if (model.Memo1 != null)
			{
				strSql.Append("[Memo1]='"+SafeSql(model.Memo1)+"',");
			}
			if (model.Memo2 != null)
			{
				strSql.Append("[Memo2]='"+SafeSql(model.Memo2)+"',");
			}
			if (model.Memo3 != null)
			{
				strSql.Append("[Memo3]='"+SafeSql(model.Memo3)+"',");
			}
			if (model.Memo4 != null)
			{
				strSql.Append("[Memo4]='"+SafeSql(model.Memo4)+"',");
			}
			if (model.Memo5 != null)
			{
				strSql.Append("[Memo5]='"+SafeSql(model.Memo5)+"',");
			}
			if (model.Memo6 != null)
			{
				strSql.Append("[Memo6]='"+SafeSql(model.Memo6)+"',");
			}
			if (model.country != null)
			{
				strSql.Append("[country]='"+SafeSql(model.country)+"',");
			}
			if (model.district != null)
			{
				strSql.Append("[district]='"+SafeSql(model.district)+"',");
			}
			if (model.city != null)
			{
				strSql.Append("[city]='"+SafeSql(model.city)+"',");
			}
			if (model.province != null)
			{
				strSql.Append("[province]='"+SafeSql(model.province)+"',");
			}
			if (model.Unit != null)
			{
				strSql.Append("[Unit]='"+SafeSql(model.Unit)+"',");
			}
			if (model.isAutoCount != null)
			{
				strSql.Append("[isAutoCount]='"+SafeSql(model.isAutoCount)+"',");
			}
			// Every assignment ends in a comma and the WHERE clause is added afterwards, so the
			// last comma is always the trailing one. If every property were null, n would be -1
			// and Remove would throw.
			int n = strSql.ToString().LastIndexOf(",");
			strSql.Remove(n, 1);
			// A null UrlID becomes the literal '' here, so the statement then targets rows whose
			// UrlID is empty.
			strSql.Append(" where UrlID='"+ SafeSql(model.UrlID)+"' ");
			int rows=DbHelperOleDb.ExecuteSql(strSql.ToString());
			// True when at least one row matched the key, false when none did.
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
		public bool Delete(string UrlID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from UrlList ");
			// Same result rule as Update: true only when ExecuteSql reports more than zero rows
			// removed.
			strSql.Append(" where UrlID='"+SafeSql(UrlID)+"' ");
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
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string UrlIDlist )
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from UrlList ");
			// UrlIDlist goes inside IN (...) verbatim, so the caller supplies the quoted,
			// comma-separated keys, for example 'a','b'.
			strSql.Append(" where UrlID in ("+UrlIDlist + ")  ");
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
		public Telverel.Print.Model.UrlList GetModel(string UrlID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ");
			// Columns are read back by name below, so their order in this list does not matter;
			// PassWord is bracketed as in Add and Update.
			strSql.Append(" isAutoCount,AutoCount,UrlID,WebSite,Url,Strtype,[PassWord],UpdateDate,CodeType,UserName,consignee,mobile,tel,zipcode,address,Memo1,Memo2,Memo3,Memo4,Memo5,Memo6,country,district,city,province,Unit ");
			strSql.Append(" from UrlList ");
			strSql.Append(" where UrlID='"+SafeSql(UrlID)+"' ");
			Telverel.Print.Model.UrlList model=new Telverel.Print.Model.UrlList();
			DataSet ds=DbHelperOleDb.Query(strSql.ToString());
			// Only the first returned row is mapped, and a key with no row yields null rather than
			// an empty model.
			if(ds.Tables[0].Rows.Count>0)
			{
				model.UrlID=ds.Tables[0].Rows[0]["UrlID"].ToString();
                model.AutoCount = ds.Tables[0].Rows[0]["AutoCount"].ToString();
				model.WebSite=ds.Tables[0].Rows[0]["WebSite"].ToString();
				model.Url=ds.Tables[0].Rows[0]["Url"].ToString();
				// DBNull.ToString() gives "", so an empty Strtype or UpdateDate leaves the model's
				// default instead of reaching int.Parse or DateTime.Parse. Both parse with the
				// current culture, and the string columns simply copy "" for nulls.
				if(ds.Tables[0].Rows[0]["Strtype"].ToString()!="")
				{
					model.Strtype=int.Parse(ds.Tables[0].Rows[0]["Strtype"].ToString());
				}
				model.PassWord=ds.Tables[0].Rows[0]["PassWord"].ToString();
				if(ds.Tables[0].Rows[0]["UpdateDate"].ToString()!="")
				{
					model.UpdateDate=DateTime.Parse(ds.Tables[0].Rows[0]["UpdateDate"].ToString());
				}
				model.CodeType=ds.Tables[0].Rows[0]["CodeType"].ToString();
				model.UserName=ds.Tables[0].Rows[0]["UserName"].ToString();
				model.consignee=ds.Tables[0].Rows[0]["consignee"].ToString();
				model.mobile=ds.Tables[0].Rows[0]["mobile"].ToString();
				model.tel=ds.Tables[0].Rows[0]["tel"].ToString();
				model.zipcode=ds.Tables[0].Rows[0]["zipcode"].ToString();
				model.address=ds.Tables[0].Rows[0]["address"].ToString();
				model.Memo1=ds.Tables[0].Rows[0]["Memo1"].ToString();
				model.Memo2=ds.Tables[0].Rows[0]["Memo2"].ToString();
				model.Memo3=ds.Tables[0].Rows[0]["Memo3"].ToString();
				model.Memo4=ds.Tables[0].Rows[0]["Memo4"].ToString();
				model.Memo5=ds.Tables[0].Rows[0]["Memo5"].ToString();
				model.Memo6=ds.Tables[0].Rows[0]["Memo6"].ToString();
				model.country=ds.Tables[0].Rows[0]["country"].ToString();
				model.district=ds.Tables[0].Rows[0]["district"].ToString();
				model.city=ds.Tables[0].Rows[0]["city"].ToString();
				model.province=ds.Tables[0].Rows[0]["province"].ToString();
				model.Unit=ds.Tables[0].Rows[0]["Unit"].ToString();
				model.isAutoCount=ds.Tables[0].Rows[0]["isAutoCount"].ToString();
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
			strSql.Append("select isAutoCount,Unit,AutoCount,UrlID,WebSite,Url,Strtype,[PassWord],UpdateDate,CodeType,UserName,consignee,mobile,tel,zipcode,address,Memo1,Memo2,Memo3,Memo4,Memo5,Memo6,country,district,city,province ");
			strSql.Append(" FROM UrlList ");
			// strWhere is placed after WHERE as raw SQL. It must not be null because Trim is
			// called on it, and an empty or blank string returns every row.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperOleDb.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
