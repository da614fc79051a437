/*
 * Reads and writes rows of the order_goods table through DbHelperOleDb, building each SQL
 * statement as a string with StringBuilder. Add and Update copy only the non-null fields of a
 * Model.order_goods into the statement, quoting text with SafeSql. The readers return raw
 * DataSets, or map rows back into models through DataTableToList; GetModel does the same for a
 * single row. Several methods take a caller-written where fragment and append it verbatim, so its
 * syntax and quoting are up to the caller. The print queries join order_goods, order_info and
 * UrlList into rows whose Chinese column aliases serve as report field names, and the class holds
 * no state, so its methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Telverel.Print.DBUtility;
namespace Telverel.Print.DAL
{
	
	/// <summary>
	/// Data access for the order_goods table. Every method builds its SQL text from scratch and
	/// hands it to DbHelperOleDb, so an instance carries nothing between calls.
	/// </summary>
	public class order_goods
	{
		public order_goods()
		{}
        
		/// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxId()
		{
		// Passes the key column name and the table name to DbHelperOleDb.GetMaxID. Whatever value
		// it computes from them is returned unchanged.
		return DbHelperOleDb.GetMaxID("rec_id","order_goods"); 
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int rec_id)
		{
			// Because rec_id is an int, it is written into the where clause as a bare numeric
			// literal with no quotes, for example "where rec_id=42".
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from order_goods");
			strSql.Append(" where rec_id="+rec_id+" ");
			// The count(1) query returns one number, which DbHelperOleDb.Exists turns into the
			// boolean result for this key.
			return DbHelperOleDb.Exists(strSql.ToString());
		}

		/// <summary>
		/// 转义SQL文本中的单引号
		/// </summary>
		private static string SafeSql(object value)
		{
			// Doubles every single quote so that, inside the '...' literals built by Add and
			// Update, a quote in the data stays part of the value. For example, Kid's Cap becomes
			// Kid''s Cap. A null value becomes an empty string, and any other object goes through
			// its ToString first.
			return value == null ? "" : value.ToString().Replace("'", "''");
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Telverel.Print.Model.order_goods model)
		{
			// strSql1 collects the column names and strSql2 the matching values. Each branch below
			// appends to both builders together, so the n-th column always lines up with the n-th
			// value.
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
			StringBuilder strSql2=new StringBuilder();
			// Every field except xuhao is written as a quoted text literal, even when it holds a
			// number. A null field is left out of the insert entirely, so the table's default
			// applies to that column.
			if (model.rec_id != null)
			{
				strSql1.Append("rec_id,");
				strSql2.Append("'" + SafeSql(model.rec_id) + "',");
			}
			if (model.order_sn != null)
			{
				strSql1.Append("order_sn,");
				strSql2.Append("'" + SafeSql(model.order_sn) + "',");
			}
			if (model.orderinfoId != null)
			{
				strSql1.Append("orderinfoId,");
				strSql2.Append("'" + SafeSql(model.orderinfoId) + "',");
			}
			if (model.order_id != null)
			{
				strSql1.Append("order_id,");
				strSql2.Append("'" + SafeSql(model.order_id) + "',");
			}
			if (model.goods_name != null)
			{
				strSql1.Append("goods_name,");
				strSql2.Append("'" + SafeSql(model.goods_name) + "',");
			}
			if (model.goods_sn != null)
			{
				strSql1.Append("goods_sn,");
				strSql2.Append("'" + SafeSql(model.goods_sn) + "',");
			}
			if (model.goods_number != null)
			{
				strSql1.Append("goods_number,");
				strSql2.Append("'" + SafeSql(model.goods_number) + "',");
			}
			if (model.market_price != null)
			{
				strSql1.Append("market_price,");
				strSql2.Append("'" + SafeSql(model.market_price) + "',");
			}
			if (model.goods_price != null)
			{
				strSql1.Append("goods_price,");
				strSql2.Append("'" + SafeSql(model.goods_price) + "',");
			}
			if (model.goods_attr != null)
			{
				strSql1.Append("goods_attr,");
				strSql2.Append("'" + SafeSql(model.goods_attr) + "',");
			}
            if (model.UrlID != null)
			{
				strSql1.Append("UrlID,");
				strSql2.Append("'" + SafeSql(model.UrlID) + "',");
			}
			if (model.send_number != null)
			{
				strSql1.Append("send_number,");
				strSql2.Append("'" + SafeSql(model.send_number) + "',");
			}
			if (model.is_real != null)
			{
				strSql1.Append("is_real,");
				strSql2.Append("'" + SafeSql(model.is_real) + "',");
			}
			if (model.goods_img != null)
			{
				strSql1.Append("goods_img,");
				strSql2.Append("'" + SafeSql(model.goods_img) + "',");
			}
			if (model.goods_thumb != null)
			{
				strSql1.Append("goods_thumb,");
				strSql2.Append("'" + SafeSql(model.goods_thumb) + "',");
			}
			if (model.extension_code != null)
			{
				strSql1.Append("extension_code,");
				strSql2.Append("'" + SafeSql(model.extension_code) + "',");
			}
			if (model.parent_id != null)
			{
				strSql1.Append("parent_id,");
				strSql2.Append("'" + SafeSql(model.parent_id) + "',");
			}
			if (model.is_gift != null)
			{
				strSql1.Append("is_gift,");
				strSql2.Append("'" + SafeSql(model.is_gift) + "',");
			}
			if (model.goods_attr_id != null)
			{
				strSql1.Append("goods_attr_id,");
				strSql2.Append("'" + SafeSql(model.goods_attr_id) + "',");
			}
			if (model.formated_subtotal != null)
			{
				strSql1.Append("formated_subtotal,");
				strSql2.Append("'" + SafeSql(model.formated_subtotal) + "',");
			}
			if (model.xuhao != null)
			{
				strSql1.Append("xuhao,");
				// xuhao is the only value written bare, with no quotes and no SafeSql. For
				// example, xuhao=3 adds "3," to the values list, and the column is stored as a
				// number.
				strSql2.Append(""+model.xuhao+",");
			}
			if (model.suppliers_name != null)
			{
				strSql1.Append("suppliers_name,");
				strSql2.Append("'"+SafeSql(model.suppliers_name)+"',");
			}
			if (model.Ogm1 != null)
			{
				strSql1.Append("Ogm1,");
				strSql2.Append("'"+SafeSql(model.Ogm1)+"',");
			}
			if (model.Ogm2 != null)
			{
				strSql1.Append("Ogm2,");
				strSql2.Append("'"+SafeSql(model.Ogm2)+"',");
			}
			if (model.Ogm3 != null)
			{
				strSql1.Append("Ogm3,");
				strSql2.Append("'"+SafeSql(model.Ogm3)+"',");
			}
			if (model.Ogm4 != null)
			{
				strSql1.Append("Ogm4,");
				strSql2.Append("'"+SafeSql(model.Ogm4)+"',");
			}
			// Trace: if only order_sn="A1" and xuhao=3 are set, the two lists are "order_sn," and
			// "'A1',3,". After trimming, the statement reads: insert into
			// order_goods(order_sn,xuhao) values ('A1',3).
			strSql.Append("insert into order_goods(");
			// Remove(Length - 1) drops the trailing comma. If every field were null, the builder
			// would be empty and Remove(-1) would throw ArgumentOutOfRangeException, so at least
			// one field must be set before calling Add.
			strSql.Append(strSql1.ToString().Remove(strSql1.Length - 1));
			strSql.Append(")");
			strSql.Append(" values (");
			strSql.Append( strSql2.ToString().Remove(strSql2.Length - 1));
			strSql.Append(")");
			DbHelperOleDb.ExecuteSql(strSql.ToString());
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Telverel.Print.Model.order_goods model)
		{
			// Only non-null fields become "col='value'," assignments. A field left null keeps its
			// stored value, so a caller can update a few columns by setting just those on an
			// otherwise empty model.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update order_goods set ");

			// Neither rec_id nor order_sn has an assignment branch. rec_id only selects the row,
			// and order_sn cannot be changed through this method.
			if (model.orderinfoId != null)
			{
				strSql.Append("orderinfoId='" + SafeSql(model.orderinfoId) + "',");
			}
			if (model.order_id != null)
			{
				strSql.Append("order_id='" + SafeSql(model.order_id) + "',");
			}
			if (model.goods_img != null)
			{
				strSql.Append("goods_img='" + SafeSql(model.goods_img) + "',");
			}
			if (model.goods_thumb != null)
			{
				strSql.Append("goods_thumb='" + SafeSql(model.goods_thumb) + "',");
			}
            if (model.UrlID != null)
            {
				strSql.Append("UrlID='" + SafeSql(model.UrlID) + "',");
            }
			if (model.goods_name != null)
			{
				strSql.Append("goods_name='" + SafeSql(model.goods_name) + "',");
			}
			if (model.goods_sn != null)
			{
				strSql.Append("goods_sn='" + SafeSql(model.goods_sn) + "',");
			}
			if (model.goods_number != null)
			{
				strSql.Append("goods_number='" + SafeSql(model.goods_number) + "',");
			}
			if (model.market_price != null)
			{
				strSql.Append("market_price='" + SafeSql(model.market_price) + "',");
			}
			if (model.goods_price != null)
			{
				strSql.Append("goods_price='" + SafeSql(model.goods_price) + "',");
			}
			if (model.goods_attr != null)
			{
				strSql.Append("goods_attr='" + SafeSql(model.goods_attr) + "',");
			}
			if (model.send_number != null)
			{
				strSql.Append("send_number='" + SafeSql(model.send_number) + "',");
			}
			if (model.is_real != null)
			{
				strSql.Append("is_real='" + SafeSql(model.is_real) + "',");
			}
			if (model.extension_code != null)
			{
				strSql.Append("extension_code='" + SafeSql(model.extension_code) + "',");
			}
			if (model.parent_id != null)
			{
				strSql.Append("parent_id='" + SafeSql(model.parent_id) + "',");
			}
			if (model.is_gift != null)
			{
				strSql.Append("is_gift='" + SafeSql(model.is_gift) + "',");
			}
			if (model.goods_attr_id != null)
			{
				strSql.Append("goods_attr_id='" + SafeSql(model.goods_attr_id) + "',");
			}
			if (model.formated_subtotal != null)
			{
				strSql.Append("formated_subtotal='" + SafeSql(model.formated_subtotal) + "',");
			}
			if (model.xuhao != null)
			{
				// As in Add, xuhao is assigned as a bare number, while every other column gets a
				// quoted, SafeSql-escaped literal.
				strSql.Append("xuhao="+model.xuhao+",");
			}
			if (model.suppliers_name != null)
			{
				strSql.Append("suppliers_name='"+SafeSql(model.suppliers_name)+"',");
			}
			if (model.Ogm1 != null)
			{
				strSql.Append("Ogm1='"+SafeSql(model.Ogm1)+"',");
			}
			if (model.Ogm2 != null)
			{
				strSql.Append("Ogm2='"+SafeSql(model.Ogm2)+"',");
			}
			if (model.Ogm3 != null)
			{
				strSql.Append("Ogm3='"+SafeSql(model.Ogm3)+"',");
			}
			if (model.Ogm4 != null)
			{
				strSql.Append("Ogm4='"+SafeSql(model.Ogm4)+"',");
			}
			int n = strSql.ToString().LastIndexOf(",");
			strSql.Remove(n, 1);
			// rec_id is held as a string on the model and goes through int.Parse here. A null
			// rec_id throws ArgumentNullException, and non-numeric text throws FormatException,
			// before any SQL runs.
			strSql.Append(" where rec_id=" + int.Parse(model.rec_id) + " ");
			int rowsAffected=DbHelperOleDb.ExecuteSql(strSql.ToString());
			// Returns true only when DbHelperOleDb.ExecuteSql reports a count above zero. A rec_id
			// that matches no row therefore gives false rather than an exception.
			if (rowsAffected > 0)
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
		public bool Delete(int rec_id)
		{
			
			// Removes the row whose integer rec_id matches. The result is true only when
			// ExecuteSql returns a count above zero.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from order_goods ");
			strSql.Append(" where rec_id="+rec_id+" " );
			int rowsAffected=DbHelperOleDb.ExecuteSql(strSql.ToString());
			if (rowsAffected > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		/// <summary>
		/// 根据条件删除数据
		/// </summary>
		public bool DeleteWhere(string StrWhere)
		{
			
			// StrWhere is appended after "where" exactly as given. An empty string leaves no where
			// clause at all, so the statement deletes every row in order_goods.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from order_goods ");
            if (StrWhere != "")
            strSql.Append(" where  " + StrWhere);
			int rowsAffected=DbHelperOleDb.ExecuteSql(strSql.ToString());
			if (rowsAffected > 0)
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
		public bool DeleteList(string rec_idlist )
		{
			// rec_idlist is placed inside "in (...)" as written. For example, "3,5,8" gives "where
			// rec_id in (3,5,8)". An empty list yields "in ()", which is passed on to ExecuteSql
			// unchanged.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from order_goods ");
			strSql.Append(" where rec_id in ("+rec_idlist + ")  ");
			int rowsAffected=DbHelperOleDb.ExecuteSql(strSql.ToString());
			if (rowsAffected > 0)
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
        public bool DeleteListSn(string rec_idlist)
        {
            // Same pattern as DeleteList, but matches order_sn, which removes every goods line of
            // the listed orders. The caller supplies any quoting the column needs, for example
            // "'A1','B2'".
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from order_goods ");
            strSql.Append(" where order_sn in (" + rec_idlist + ")  ");
            int rowsAffected = DbHelperOleDb.ExecuteSql(strSql.ToString());
            if (rowsAffected > 0)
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
		public Telverel.Print.Model.order_goods GetModel(int rec_id)
		{
			
			// "top 1" caps the result at one row, even if rec_id were duplicated. The column list
			// must contain every field read in the mapping below, or the row lookups will throw.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1  ");
			strSql.Append(" order_sn,UrlID,formated_subtotal,rec_id,orderinfoId,order_id,goods_name,goods_sn,goods_number,market_price,goods_price,goods_attr,send_number,is_real,extension_code,parent_id,is_gift,goods_attr_id ,xuhao,suppliers_name,Ogm1,Ogm2,Ogm3,Ogm4,goods_thumb,goods_img ");
			strSql.Append(" from order_goods ");
			strSql.Append(" where rec_id="+rec_id+" ");
			Telverel.Print.Model.order_goods model=new Telverel.Print.Model.order_goods();
			DataSet ds= DbHelperOleDb.Query(strSql.ToString());
			// When no row matches, the method returns null rather than an empty model, so callers
			// have to check for null before using the result.
			if(ds.Tables[0].Rows.Count>0)
			{
				// DataRow values go through ToString, so a database NULL (DBNull) becomes an empty
				// string rather than null. A model read back this way therefore has every text
				// field non-null, and passing it to Update writes all of them back.
				model.rec_id=ds.Tables[0].Rows[0]["rec_id"].ToString();
				model.orderinfoId=ds.Tables[0].Rows[0]["orderinfoId"].ToString();
				model.order_id=ds.Tables[0].Rows[0]["order_id"].ToString();
				model.goods_name=ds.Tables[0].Rows[0]["goods_name"].ToString();
				model.goods_sn=ds.Tables[0].Rows[0]["goods_sn"].ToString();
				model.goods_number=ds.Tables[0].Rows[0]["goods_number"].ToString();
				model.market_price=ds.Tables[0].Rows[0]["market_price"].ToString();
				model.goods_price=ds.Tables[0].Rows[0]["goods_price"].ToString();
				model.goods_attr=ds.Tables[0].Rows[0]["goods_attr"].ToString();
				model.send_number=ds.Tables[0].Rows[0]["send_number"].ToString();
				model.is_real=ds.Tables[0].Rows[0]["is_real"].ToString();
				model.extension_code=ds.Tables[0].Rows[0]["extension_code"].ToString();
				model.parent_id=ds.Tables[0].Rows[0]["parent_id"].ToString();
				model.is_gift=ds.Tables[0].Rows[0]["is_gift"].ToString();
				model.goods_attr_id=ds.Tables[0].Rows[0]["goods_attr_id"].ToString();
				model.formated_subtotal=ds.Tables[0].Rows[0]["formated_subtotal"].ToString();
				model.order_sn=ds.Tables[0].Rows[0]["order_sn"].ToString();
				model.UrlID=ds.Tables[0].Rows[0]["UrlID"].ToString();
				model.goods_thumb=ds.Tables[0].Rows[0]["goods_thumb"].ToString();
				model.goods_img=ds.Tables[0].Rows[0]["goods_img"].ToString();
				// xuhao is parsed only when its text is non-empty. A NULL xuhao leaves the model's
				// default value in place instead of making int.Parse throw.
				if(ds.Tables[0].Rows[0]["xuhao"].ToString()!="")
				{
					model.xuhao=int.Parse(ds.Tables[0].Rows[0]["xuhao"].ToString());
				}
				model.suppliers_name=ds.Tables[0].Rows[0]["suppliers_name"].ToString();
				model.Ogm1=ds.Tables[0].Rows[0]["Ogm1"].ToString();
				model.Ogm2=ds.Tables[0].Rows[0]["Ogm2"].ToString();
				model.Ogm3=ds.Tables[0].Rows[0]["Ogm3"].ToString();
				model.Ogm4=ds.Tables[0].Rows[0]["Ogm4"].ToString();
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
			// The selected columns are exactly the ones DataTableToList reads, so this overload's
			// table can be fed straight into that mapper, as GetModelList does.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select    goods_thumb,goods_img,order_sn,UrlID,formated_subtotal,rec_id,orderinfoId,order_id,goods_name,goods_sn,goods_number,market_price,goods_price,goods_attr,send_number,is_real,extension_code,parent_id,is_gift,goods_attr_id,xuhao,suppliers_name,Ogm1,Ogm2,Ogm3,Ogm4  ");
			strSql.Append(" FROM order_goods ");
			// Trim means a where fragment of only spaces counts as empty and returns the whole
			// table. Because Trim is called on it, a null strWhere throws NullReferenceException.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperOleDb.Query(strSql.ToString());
		}
		/// <summary>
		/// 获得实体列表
		/// </summary>
		public List<Telverel.Print.Model.order_goods> GetModelList(string strWhere)
		{
			// Runs GetList(string) and converts its first table. No matching rows gives an empty
			// list, never null.
			DataSet ds = GetList(strWhere);
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 将数据表转换为实体列表
		/// </summary>
		public List<Telverel.Print.Model.order_goods> DataTableToList(DataTable dt)
		{
			// The table must contain every column read below. GetList(string) provides all of
			// them, whereas the paged GetList overload leaves out suppliers_name and Ogm1 through
			// Ogm4.
			List<Telverel.Print.Model.order_goods> modelList = new List<Telverel.Print.Model.order_goods>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				Telverel.Print.Model.order_goods model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new Telverel.Print.Model.order_goods();
					
					model.rec_id = dt.Rows[n]["rec_id"].ToString();
					model.orderinfoId=dt.Rows[n]["orderinfoId"].ToString();
					model.order_id=dt.Rows[n]["order_id"].ToString();
					model.goods_name=dt.Rows[n]["goods_name"].ToString();
					model.goods_sn=dt.Rows[n]["goods_sn"].ToString();
					model.goods_number=dt.Rows[n]["goods_number"].ToString();
					model.market_price=dt.Rows[n]["market_price"].ToString();
					model.goods_price=dt.Rows[n]["goods_price"].ToString();
					model.goods_attr=dt.Rows[n]["goods_attr"].ToString();
					model.send_number=dt.Rows[n]["send_number"].ToString();
					model.is_real=dt.Rows[n]["is_real"].ToString();
					model.extension_code=dt.Rows[n]["extension_code"].ToString();
					model.parent_id=dt.Rows[n]["parent_id"].ToString();
					model.is_gift=dt.Rows[n]["is_gift"].ToString();
					model.goods_attr_id=dt.Rows[n]["goods_attr_id"].ToString();
					model.formated_subtotal=dt.Rows[n]["formated_subtotal"].ToString();
					model.order_sn=dt.Rows[n]["order_sn"].ToString();
					model.UrlID=dt.Rows[n]["UrlID"].ToString();
					model.goods_img=dt.Rows[n]["goods_img"].ToString();
					model.goods_thumb=dt.Rows[n]["goods_thumb"].ToString();
					// Same rule as in GetModel: an empty xuhao leaves the default, and any other
					// text must parse as an int or FormatException stops the whole conversion.
					if(dt.Rows[n]["xuhao"].ToString()!="")
					{
						model.xuhao=int.Parse(dt.Rows[n]["xuhao"].ToString());
					}
					// The names here are spelled ogM1 to ogM4 while the query returns Ogm1 to
					// Ogm4. DataRow lookup by column name falls back to a case-insensitive match
					// when there is no exact one, so these still resolve to the selected columns.
					model.Ogm1=dt.Rows[n]["ogM1"].ToString();
					model.Ogm2=dt.Rows[n]["ogM2"].ToString();
					model.Ogm3=dt.Rows[n]["ogM3"].ToString();
					model.Ogm4=dt.Rows[n]["ogM4"].ToString();
					model.suppliers_name=dt.Rows[n]["suppliers_name"].ToString();
					modelList.Add(model);
				}
			}
			return modelList;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetListEdit(string strWhere)
		{
            // Returns only the six columns used for editing goods lines. strWhere follows the same
            // empty and Trim rule as GetList.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  order_sn,rec_id,goods_name,goods_sn,goods_number,goods_attr  ");
            strSql.Append(" FROM order_goods ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString());
		}
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet PrintOrderList(string strWhere)
        {
            // The current local date is formatted as year, month and day, and written into the
            // query as a constant literal. As a result, every row carries the same 发货日期 value for
            // this call.
            string dayFahuo = DateTime.Now.ToString("yyy年MM月dd日");
            StringBuilder strSql = new StringBuilder();
            // Comma-joins order_goods (a), order_info (b) and UrlList (c). The where clause keeps
            // a goods line only when its order_sn matches an order and both rows share the same
            // UrlID. Each IIF(x is null, placeholder, x) swaps a NULL column for a blank-looking
            // string, so the output fields never hold NULL. 订单金额 is taken straight from
            // b.order_amount through CStr.
            string strSqlc = string.Format(@"   select  a.xuhao as 序号, 
                '{0}'  as  发货日期,
                

                IIF(b.order_sn is null,'   ',b.order_sn)   as 订单号, 
                IIF(b.username is null,'   ',b.username)   as 收货人姓名,
                IIF(b.consignee is null,'   ',b.consignee)   as 收件人姓名1,
               b.add_time   as 订单日期,
                IIF(a.suppliers_name is null,'　 ',a.suppliers_name)  as  供货商名称,
                IIF(a.goods_name is null,'　 ',a.goods_name)  as  商品名称,                
                 IIF(a.goods_sn is null,'　 ',a.goods_sn)  as  货号,  
                 IIF(a.Ogm2 is null,'　 ',a.Ogm2)  as 重量,
                 IIF(a.goods_attr is null,'　 ',a.goods_attr)  as 属性颜色,  
                 IIF(a.goods_number is null,'　 ',a.goods_number)  as 商品数量,  
                 
                IIF(a.market_price is null,'　 ',a.market_price)  as 商品金额,  
                IIF(b.invoice_no is null,'　 ',b.invoice_no)  as 快递号, 
                IIF(b.shipping_name is null,'   ',b.shipping_name)   as 快递名称,
                IIF(b.discount is null,'　 ',b.discount)   as 折扣金额 ,
                IIF(b.bonus is null,'　 ',b.bonus)   as 红包金额 ,
                IIF(a.goods_price is null,'　 ',a.goods_price)  as 商品价格,  
                IIF(b.province is null,'　 ',b.province)   as 收件人省份,
                IIF(b.city is null,'　 ',b.city)   as 收件人城市,
                IIF(b.district is null,'　 ',b.district)   as 收件人地区,
                IIF(b.zipcode is null,'　 ',b.zipcode)   as 收件人邮政编码, 
                IIF(b.tel is null,'　 ',b.tel)   as 收货人电话,
                IIF(b.mobile is null,'　 ',b.mobile)   as 收货人手机,
                IIF(b.address is null,'　 ',b.address)   as 收货人详细地址,
                IIF(b.best_time is null,'　 ',b.best_time)   as 最佳送货时间,   
                b.goods_amount as 商品合计金额 ,b.M1 as 商品合计数量,IIF(b.M2 is null,'　 ',b.M2)  as 不含运费商品总价,
               CStr(b.order_amount) as  订单金额 ,
                IIF(rtrim(ltrim(b.shipping_fee)) is null,'　 ',b.shipping_fee)  as 运费,
                IIF(b.postscript  is null,'   ',b.postscript)   as  收件人留言,
                IIF(c.WebSite  is null,'   ',c.WebSite)  as 商城名称,
                IIF(c.Unit  is null,'   ',c.Unit)  as 发货人单位名称 ,
                IIF(c.Url  is null,'   ',c.Url)  as 网站地址,
                IIF(b.to_buyer  is null,'   ',b.to_buyer)   as 商家留言,
                IIF(c.country  is null,'   ',c.country)  as  发货人国家,
                IIF(c.district  is null,'   ',c.district)  as  发货人区县,
                IIF(c.city  is null,'   ',c.city)  as   发货人城市,
                IIF(c.province is null,'   ',c.province)   as  发货人省份,
                IIF(c.consignee  is null,'   ',c.consignee)  as 发货人姓名 ,
                IIF(c.mobile  is null,'   ',c.mobile)  as 发货人手机,
                IIF(c.tel  is null,'   ',c.tel)  as 发货人电话,
                IIF(c.zipcode  is null,'   ',c.zipcode)  as 发货人邮编,
                IIF(c.address  is null,'   ',c.address)  as 发货人地址,
                IIF(c.Memo1  is null,'   ',c.Memo1)  as  发货人自定义1,
                IIF(c.Memo2  is null,'   ',c.Memo2)  as  发货人自定义2,
                IIF(c.Memo3  is null,'   ',c.Memo3)  as  发货人自定义3,
                IIF(c.Memo4  is null,'   ',c.Memo4)  as  发货人自定义4
                FROM Order_goods a,order_info b,UrlList c  where a.Order_sn=b.Order_sn and c.UrlID=b.UrlID and c.UrlID=a.UrlID   
 
                
                 ", dayFahuo);
            strSql.Append(strSqlc);
            // The base query already ends in a where clause, so the caller's fragment is joined
            // with "and" instead of "where". It must refer to the a, b or c aliases whenever a
            // column name is ambiguous.
            if (strWhere.Trim() != "")
            {
                strSql.Append("  and  " + strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public FastReportNet.ReportDataTable PrintOrderListFrx(string strWhere, string strTop, string DataTableName)
        {
            // Same date literal as PrintOrderList. This variant also adds brand, fee, balance and
            // courier note columns, and returns the rows through DbHelperOleDb.frxQuery under the
            // given DataTableName.
            string dayFahuo = DateTime.Now.ToString("yyy年MM月dd日");
            StringBuilder strSql = new StringBuilder();
            // {1} receives strTop right after select, for example "top 20 " to cap the rows, or ""
            // for no limit. 订单金额 is computed rather than read: goods_amount + tax + shipping_fee +
            // insure_fee + pay_fee + pack_fee, each NULL counted as 0. For example, 100 + 0 + 10 +
            // 0 + 2 + 0 gives 112, which CStr returns as "112".
            string strSqlc = string.Format(@"   select {1}   a.xuhao as 序号, 
                '{0}'  as  发货日期,
                IIF(b.order_sn is null,'   ',b.order_sn)   as 订单号, 
                IIF(b.username is null,'   ',b.username)   as 收货人姓名,
                IIF(b.consignee is null,'   ',b.consignee)   as 收件人姓名1,
                b.add_time   as 订单日期,
                IIF(a.suppliers_name is null,'　 ',a.suppliers_name)  as  供货商名称,
                IIF(a.goods_name is null,'　 ',a.goods_name)  as  商品名称, 
                IIF(a.Ogm3 is null,'   ',a.Ogm3)   as 品牌,
                IIF(a.goods_sn is null,'   ',a.goods_sn)   as 货号,
                IIF(a.goods_attr is null,'   ',a.goods_attr)   as 属性颜色, 
                IIF(a.goods_number is null,'0',a.goods_number)   as 商品数量,
                IIF(a.market_price is null,'0',a.market_price)  as 商品金额,
                IIF(b.invoice_no is null,'   ',b.invoice_no)   as 快递号,  
                IIF(b.UserName is null,'　 ',b.UserName)  as  会员名 , 
                IIF(b.shipping_name is null,'   ',b.shipping_name)   as 快递名称,
                IIF(b.discount is null,'　 ',b.discount)   as 折扣金额 ,
                IIF(b.bonus is null,'　 ',b.bonus)   as 红包金额 ,
                IIF(b.insure_fee is null,'0',b.insure_fee)  as 保价费用,
                IIF(b.pay_fee is null,'0',b.pay_fee)    as 支付费用 ,
                IIF(b.pack_fee is null,'0',b.pack_fee)   as 包装费用,
                IIF(b.tax is null,'0',b.tax)   as 发票税额,
                IIF(a.goods_price is null,0,a.goods_price)   as 商品价格,                
                IIF(A.Ogm2 is null,'　 ',A.Ogm2)  as 重量, 
                IIF(b.province is null,'　 ',b.province)   as 收件人省份,
                IIF(b.city is null,'　 ',b.city)   as 收件人城市,
                IIF(b.district is null,'　 ',b.district)   as 收件人地区,
                IIF(b.zipcode is null,'　 ',b.zipcode)   as 收件人邮政编码, 
                IIF(b.tel is null,'　 ',b.tel)   as 收货人电话,
                IIF(b.mobile is null,'　 ',b.mobile)   as 收货人手机,
                IIF(b.address is null,'　 ',b.address)   as 收货人详细地址,
                IIF(b.best_time is null,'　 ',b.best_time)   as 最佳送货时间,   

                IIF(b.goods_amount is null,0,b.goods_amount)   as 商品合计金额,
                b.M1 as 商品合计数量,IIF(b.M2 is null,'　 ',b.M2)  as 不含运费商品总价,
                IIF(rtrim(ltrim(B.M3)) is null,'　 ',B.M3)  as 总重量,
            
                 CStr( IIF(b.surplus is null,0,b.surplus))    as 使用余额 ,
                IIF(rtrim(ltrim(b.shipping_fee)) is null,'　 ',b.shipping_fee)  as 运费,
                CStr(( IIF(b.goods_amount is null,0,b.goods_amount )  + IIF(b.tax is null,0,b.tax) + IIF(b.shipping_fee is null,0,b.shipping_fee) + IIF(b.insure_fee is null,0,b.insure_fee) + IIF(b.pay_fee is null,0,b.pay_fee) +  IIF(b.pack_fee is null,0,b.pack_fee))) AS 订单金额,

                IIF(b.postscript  is null,'   ',b.postscript)   as  收件人留言,

 IIF(b.order_sn_ext is null,'　 ',b.order_sn_ext)   as 源订单号,  
 IIF(b.delivery_sn is null,'　 ',b.delivery_sn)   as 快递流水号,  
 IIF(b.order_note1 is null,'　 ',b.order_note1)   as 快递单信息1,  
 IIF(b.order_note2 is null,'　 ',b.order_note2)   as 快递单信息2,  
 IIF(b.order_note3 is null,'　 ',b.order_note3)   as 快递单信息3,  
 IIF(b.order_note4 is null,'　 ',b.order_note4)   as 快递单信息4,  
 IIF(b.order_note5 is null,'　 ',b.order_note5)   as 集包目的地,  
 IIF(b.order_note6 is null,'　 ',b.order_note6)   as 集包目的地编码,  
 IIF(b.order_note7 is null,'　 ',b.order_note7)   as 快递单信息7,  
 IIF(b.order_note8 is null,'　 ',b.order_note8)   as 快递单信息8,  
 IIF(b.order_note9 is null,'　 ',b.order_note9)   as 快递单信息9,  
 IIF(b.order_note10 is null,'　 ',b.order_note10)   as 快递单信息10,  


                IIF(c.WebSite  is null,'   ',c.WebSite)  as 商城名称,
                IIF(c.Unit  is null,'   ',c.Unit)  as 发货人单位名称 ,
                IIF(c.Url  is null,'   ',c.Url)  as 网站地址,
                IIF(b.to_buyer  is null,'   ',b.to_buyer)   as 商家留言,
                IIF(c.country  is null,'   ',c.country)  as  发货人国家,
                IIF(c.district  is null,'   ',c.district)  as  发货人区县,
                IIF(c.city  is null,'   ',c.city)  as   发货人城市,
                IIF(c.province is null,'   ',c.province)   as  发货人省份,
                IIF(c.consignee  is null,'   ',c.consignee)  as 发货人姓名 ,
                IIF(c.mobile  is null,'   ',c.mobile)  as 发货人手机,
                IIF(c.tel  is null,'   ',c.tel)  as 发货人电话,
                IIF(c.zipcode  is null,'   ',c.zipcode)  as 发货人邮编,
                IIF(c.address  is null,'   ',c.address)  as 发货人地址,
                IIF(c.Memo1  is null,'   ',c.Memo1)  as  发货人自定义1,
                IIF(c.Memo2  is null,'   ',c.Memo2)  as  发货人自定义2,
                IIF(c.Memo3  is null,'   ',c.Memo3)  as  发货人自定义3,
                IIF(c.Memo4  is null,'   ',c.Memo4)  as  发货人自定义4
                FROM Order_goods a,order_info b,UrlList c  where a.Order_sn=b.Order_sn and c.UrlID=b.UrlID and c.UrlID=a.UrlID 
                 ", dayFahuo, strTop);
            strSql.Append(strSqlc);
            if (strWhere.Trim() != "")
            {
                strSql.Append("  and  " + strWhere);
            }
            // The order by comes after the optional "and" fragment, so strWhere must not contain
            // its own order by. Rows sort by the order's goods total, then by courier number.
            strSql.Append("  order by b.goods_amount,b.invoice_no ");
            return DbHelperOleDb.frxQuery(strSql.ToString(), DataTableName);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public FastReportNet.ReportDataTable PrintOrderListFrxFoot(string strWhere, string strTop, string DataTableName)
        {
            // Builds the footer or summary data source. It reads only order_info and UrlList, so
            // it yields one row per order rather than one per goods line, and it has no goods_name
            // or xuhao columns.
            string dayFahuo = DateTime.Now.ToString("yyy年MM月dd日");
            StringBuilder strSql = new StringBuilder();
            // Unlike PrintOrderListFrx, 应付金额 here comes straight from order_amount. 订单金额 is still
            // rebuilt as the sum of the six fee and amount columns, with NULLs counted as 0.
            string strSqlc = string.Format(@"   select {1} 
                '{0}'  as  发货日期,
           
                IIF(b.order_sn is null,'   ',b.order_sn)   as 订单号,
                IIF(b.username is null,'   ',b.username)   as 会员名 ,
                IIF(b.consignee is null,'   ',b.consignee)   as 收件人姓名 , 

                b.add_time  as 订单日期 , 
                IIF(b.invoice_no is null,'   ',b.invoice_no)   as 快递号 , 
                IIF(b.shipping_name is null,'   ',b.shipping_name)   as 快递名称,
                IIF(b.discount is null,'　 ',b.discount)   as 折扣金额 ,
                IIF(b.bonus is null,'　 ',b.bonus)   as 红包金额 ,
                IIF(b.order_amount is null,'0',b.order_amount)    as 应付金额 ,
                IIF(b.inv_payee is null,' ',b.inv_payee)    as 发票抬头 ,
                IIF(b.inv_content is null,' ',b.inv_content)    as 发票内容 ,
                IIF(b.tax is null,'0',b.tax)   as 发票税额,
                IIF(b.money_paid is null,'0',b.money_paid)    as 已付金额 ,
                IIF(b.shipping_fee is null,'0',b.shipping_fee) as 运费,
                IIF(b.insure_fee is null,'0',b.insure_fee)  as 保价费用,
                IIF(b.pay_fee is null,'0',b.pay_fee)    as 支付费用 ,
                IIF(b.pack_fee is null,'0',b.pack_fee)   as 包装费用,
                IIF(b.province is null,'　 ',b.province)   as 收件人省份,
                IIF(b.city is null,'　 ',b.city)   as 收件人城市,
                IIF(b.district is null,'　 ',b.district)   as 收件人地区,
                IIF(b.zipcode is null,'　 ',b.zipcode)   as 收件人邮政编码, 
                IIF(b.tel is null,'　 ',b.tel)   as 收货人电话,
                IIF(b.mobile is null,'　 ',b.mobile)   as 收货人手机,
                IIF(b.address is null,'　 ',b.address)   as 收货人详细地址,
                IIF(b.best_time is null,'　 ',b.best_time)   as 最佳送货时间,             
 
                 IIF(b.order_sn_ext is null,'　 ',b.order_sn_ext)   as 源订单号,  
                 IIF(b.delivery_sn is null,'　 ',b.delivery_sn)   as 快递流水号,  
                 IIF(b.order_note1 is null,'　 ',b.order_note1)   as 快递单信息1,  
                 IIF(b.order_note2 is null,'　 ',b.order_note2)   as 快递单信息2,  
                 IIF(b.order_note3 is null,'　 ',b.order_note3)   as 快递单信息3,  
                 IIF(b.order_note4 is null,'　 ',b.order_note4)   as 快递单信息4,  
                 IIF(b.order_note5 is null,'　 ',b.order_note5)   as 集包目的地,  
                 IIF(b.order_note6 is null,'　 ',b.order_note6)   as 集包目的地编码,  
                 IIF(b.order_note7 is null,'　 ',b.order_note7)   as 快递单信息7,  
                 IIF(b.order_note8 is null,'　 ',b.order_note8)   as 快递单信息8,  
                 IIF(b.order_note9 is null,'　 ',b.order_note9)   as 快递单信息9,  
                 IIF(b.order_note10 is null,'　 ',b.order_note10)   as 快递单信息10,  
                CStr(IIF(b.goods_amount is null,0,b.goods_amount )) as 商品合计金额 ,b.M1 as 商品合计数量,IIF(b.M2 is null,'　 ',b.M2)  as 不含运费商品总价,
                IIF(rtrim(ltrim(B.M3)) is null,'　 ',B.M3)  as 总重量,
                 CStr(IIF(b.surplus is null,0,b.surplus))    as 使用余额 ,
                 CStr(( IIF(b.goods_amount is null,0,b.goods_amount ) + IIF(b.tax is null,0,b.tax) + IIF(b.shipping_fee is null,0,b.shipping_fee) + IIF(b.insure_fee is null,0,b.insure_fee) + IIF(b.pay_fee is null,0,b.pay_fee) +  IIF(b.pack_fee is null,0,b.pack_fee))) AS 订单金额,
                
                IIF(b.postscript  is null,'   ',b.postscript)   as  收件人留言,
                IIF(c.WebSite  is null,'   ',c.WebSite)  as 商城名称,
                IIF(c.Unit  is null,'   ',c.Unit)  as 发货人单位名称 ,
                IIF(c.Url  is null,'   ',c.Url)  as 网站地址,
                IIF(b.to_buyer  is null,'   ',b.to_buyer)   as 商家留言,
                IIF(c.country  is null,'   ',c.country)  as  发货人国家,
                IIF(c.district  is null,'   ',c.district)  as  发货人区县,
                IIF(c.city  is null,'   ',c.city)  as   发货人城市,
                IIF(c.province is null,'   ',c.province)   as  发货人省份,
                IIF(c.consignee  is null,'   ',c.consignee)  as 发货人姓名 ,
                IIF(c.mobile  is null,'   ',c.mobile)  as 发货人手机,
                IIF(c.tel  is null,'   ',c.tel)  as 发货人电话,
                IIF(c.zipcode  is null,'   ',c.zipcode)  as 发货人邮编,
                IIF(c.address  is null,'   ',c.address)  as 发货人地址,
                IIF(c.Memo1  is null,'   ',c.Memo1)  as  发货人自定义1,
                IIF(c.Memo2  is null,'   ',c.Memo2)  as  发货人自定义2,
                IIF(c.Memo3  is null,'   ',c.Memo3)  as  发货人自定义3,
                IIF(c.Memo4  is null,'   ',c.Memo4)  as  发货人自定义4
                FROM order_info b,UrlList c  where  c.UrlID=b.UrlID 
                 ", dayFahuo, strTop);
            strSql.Append(strSqlc);
            if (strWhere.Trim() != "")
            {
                strSql.Append("  and  " + strWhere);
            }
            // Sorted by courier number alone, after the optional caller condition joined with
            // "and".
            strSql.Append("  order by b.invoice_no ");
            return DbHelperOleDb.frxQuery(strSql.ToString(), DataTableName);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetListView(string strWhere)
        {
            // Returns only the display columns, exposing Ogm3 as brand_name and the raw Ogm2 next
            // to the prices.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select    goods_thumb,goods_name,goods_sn,goods_number,market_price,goods_price,goods_attr,xuhao,Ogm2,ogm3 as brand_name ");
            strSql.Append(" FROM order_goods ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			// Top above zero adds "top N"; zero or a negative value returns every matching row.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			// This column list has no suppliers_name or Ogm1 through Ogm4, so its table cannot go
			// through DataTableToList without a missing-column exception.
			strSql.Append("    goods_thumb,goods_img, UrlID,order_sn,formated_subtotal,rec_id,orderinfoId,order_id,goods_name,goods_sn,goods_number,market_price,goods_price,goods_attr,send_number,is_real,extension_code,parent_id,is_gift,goods_attr_id,xuhao ");
			strSql.Append(" FROM order_goods ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// filedOrder is always appended after "order by", so it must be a non-empty ordering
			// expression such as "rec_id desc".
			strSql.Append(" order by " + filedOrder);
			return DbHelperOleDb.Query(strSql.ToString());
		}
	}
}
