/*
 * Reads and writes rows of the order_info table over OLE DB, and builds the list, export and
 * report queries used for printing. Add and the three Update methods walk the order model one
 * field at a time and skip any field that is null. As they go, they build the SQL text together
 * with a positional parameter list through SqlParam; numeric and date fields are written straight
 * into the text. The lookup, delete and list methods assemble SQL from caller-supplied fragments,
 * quote single keys through SafeSql and hand the text to DbHelperOleDb. Several queries also join
 * UrlList or order_goods and use IIF expressions to turn status codes into text labels. The class
 * holds no fields, so each method stands alone and can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Data.OleDb;
using Telverel.Print.DBUtility;//Please add references
namespace Telverel.Print.DAL
{
	/// <summary>
	/// 数据访问类:order_info
	/// </summary>
	public class order_info
	{
		/// <summary>
		/// The constructor does nothing, and the class keeps no fields. Each method builds and runs
		/// its own statement, so an instance can be created per call or shared freely.
		/// </summary>
		public order_info()
		{}

		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string orderinfoId)
		{
			// Counts the rows whose orderinfoId equals the given key. DbHelperOleDb.Exists decides
			// whether that count means the row exists, and its bool is returned unchanged.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from order_info");
			// The key is placed inside single quotes in the SQL text, not bound as a parameter.
			// SafeSql doubles any quote in it first, so a key of a'b is sent as 'a''b' and
			// compared as the literal a'b.
			strSql.Append(" where orderinfoId='"+SafeSql(orderinfoId)+"' ");
		   return DbHelperOleDb.Exists(strSql.ToString());
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Telverel.Print.Model.order_info model)
		{
			// Builds one INSERT from the model. Each field that is not null adds its column name
			// to strSql1 and its value, or a ? placeholder, to strSql2, in the same order, so the
			// two lists always line up column for value.
			StringBuilder strSql=new StringBuilder();
			// Holds the bound values for the ? placeholders in the order they appear in strSql2.
			// OLE DB matches parameters by position, so each SqlParam call must happen exactly
			// where its ? is written into the text.
			List<OleDbParameter> parameters=new List<OleDbParameter>();
			// strSql1 collects the column names and strSql2 the matching values. Each entry ends
			// with a comma, and the last comma of each is cut off when the statement is assembled.
			StringBuilder strSql1=new StringBuilder();
			StringBuilder strSql2=new StringBuilder();
			// A null field leaves its column out of both lists, so the insert does not touch it
			// and the database supplies the column's default or NULL. Setting a field to a
			// non-null value is the only way to write that column here.
			if (model.orderinfoId != null)
			{
				strSql1.Append("orderinfoId,");
				// String fields go through SqlParam, which adds the value to the list and writes
				// ?. For example, the first bound field becomes parameter @p0, the next @p1, and
				// so on, whichever columns come first.
				strSql2.Append(SqlParam(parameters, model.orderinfoId)+",");
			}
			if (model.UserName != null)
			{
				strSql1.Append("UserName,");
				strSql2.Append(SqlParam(parameters, model.UserName)+",");
			}
			if (model.user_id != null)
			{
				strSql1.Append("user_id,");
				strSql2.Append(SqlParam(parameters, model.user_id)+",");
			}
			if (model.shipping_id != null)
			{
				strSql1.Append("shipping_id,");
				// shipping_id is concatenated into the SQL as its string form and adds no
				// parameter, so later placeholders keep their positions. For example, a
				// shipping_id of 3 appends "3," to the values list.
				strSql2.Append(""+model.shipping_id+",");
			}
			if (model.UrlID != null)
			{
				strSql1.Append("UrlID,");
				strSql2.Append(SqlParam(parameters, model.UrlID)+",");
			}
			if (model.pay_id != null)
			{
				strSql1.Append("pay_id,");
				strSql2.Append(""+model.pay_id+",");
			}
			if (model.order_id != null)
			{
				strSql1.Append("order_id,");
				strSql2.Append(""+model.order_id+",");
			}
			if (model.order_sn != null)
			{
				strSql1.Append("order_sn,");
				strSql2.Append(SqlParam(parameters, model.order_sn)+",");
			}
			if (model.order_status != null)
			{
				strSql1.Append("order_status,");
				// order_status, like the other status and id numbers written with "" + value, goes
				// into the text directly. These fields never shift the positional parameter list,
				// so ? order is set only by the SqlParam calls.
				strSql2.Append(""+model.order_status+",");
			}
			if (model.shipping_status != null)
			{
				strSql1.Append("shipping_status,");
				strSql2.Append(""+model.shipping_status+",");
			}
			if (model.composite_status != null)
			{
				strSql1.Append("composite_status,");
				// composite_status is bound as a parameter, unlike the numeric status fields. The
				// list queries below compare it against quoted codes such as '1001', so it is
				// handled as text.
				strSql2.Append(SqlParam(parameters, model.composite_status)+",");
			}
			if (model.pay_status != null)
			{
				strSql1.Append("pay_status,");
				strSql2.Append(""+model.pay_status+",");
			}
			if (model.consignee != null)
			{
				strSql1.Append("consignee,");
				strSql2.Append(SqlParam(parameters, model.consignee)+",");
			}
			if (model.country != null)
			{
				strSql1.Append("country,");
				strSql2.Append(SqlParam(parameters, model.country)+",");
			}
			if (model.province != null)
			{
				strSql1.Append("province,");
				strSql2.Append(SqlParam(parameters, model.province)+",");
			}
			if (model.city != null)
			{
				strSql1.Append("city,");
				strSql2.Append(SqlParam(parameters, model.city)+",");
			}
			if (model.district != null)
			{
				strSql1.Append("district,");
				strSql2.Append(SqlParam(parameters, model.district)+",");
			}
			if (model.address != null)
			{
				strSql1.Append("address,");
				strSql2.Append(SqlParam(parameters, model.address)+",");
			}
			if (model.zipcode != null)
			{
				strSql1.Append("zipcode,");
				strSql2.Append(SqlParam(parameters, model.zipcode)+",");
			}
			if (model.tel != null)
			{
				strSql1.Append("tel,");
				strSql2.Append(SqlParam(parameters, model.tel)+",");
			}
			if (model.mobile != null)
			{
				strSql1.Append("mobile,");
				strSql2.Append(SqlParam(parameters, model.mobile)+",");
			}
			if (model.email != null)
			{
				strSql1.Append("email,");
				strSql2.Append(SqlParam(parameters, model.email)+",");
			}
			if (model.best_time != null)
			{
				strSql1.Append("best_time,");
				strSql2.Append(SqlParam(parameters, model.best_time)+",");
			}
			if (model.sign_building != null)
			{
				strSql1.Append("sign_building,");
				strSql2.Append(SqlParam(parameters, model.sign_building)+",");
			}
			if (model.postscript != null)
			{
				strSql1.Append("postscript,");
				strSql2.Append(SqlParam(parameters, model.postscript)+",");
			}
			if (model.shipping_name != null)
			{
				strSql1.Append("shipping_name,");
				strSql2.Append(SqlParam(parameters, model.shipping_name)+",");
			}
			if (model.pay_name != null)
			{
				strSql1.Append("pay_name,");
				strSql2.Append(SqlParam(parameters, model.pay_name)+",");
			}
			if (model.how_oos != null)
			{
				strSql1.Append("how_oos,");
				strSql2.Append(SqlParam(parameters, model.how_oos)+",");
			}
			if (model.how_surplus != null)
			{
				strSql1.Append("how_surplus,");
				strSql2.Append(SqlParam(parameters, model.how_surplus)+",");
			}
			if (model.inv_payee != null)
			{
				strSql1.Append("inv_payee,");
				strSql2.Append(SqlParam(parameters, model.inv_payee)+",");
			}
			if (model.inv_content != null)
			{
				strSql1.Append("inv_content,");
				strSql2.Append(SqlParam(parameters, model.inv_content)+",");
			}
			if (model.goods_amount != null)
			{
				strSql1.Append("goods_amount,");
				// Money fields from goods_amount through order_amount are written as their string
				// form. The text that ends up in the SQL is whatever that conversion produces for
				// the model's value.
				strSql2.Append(""+model.goods_amount+",");
			}
			if (model.shipping_fee != null)
			{
				strSql1.Append("shipping_fee,");
				strSql2.Append(""+model.shipping_fee+",");
			}
			if (model.insure_fee != null)
			{
				strSql1.Append("insure_fee,");
				strSql2.Append(""+model.insure_fee+",");
			}
			if (model.pay_fee != null)
			{
				strSql1.Append("pay_fee,");
				strSql2.Append(""+model.pay_fee+",");
			}
			if (model.pack_fee != null)
			{
				strSql1.Append("pack_fee,");
				strSql2.Append(""+model.pack_fee+",");
			}
			if (model.money_paid != null)
			{
				strSql1.Append("money_paid,");
				strSql2.Append(""+model.money_paid+",");
			}
			if (model.surplus != null)
			{
				strSql1.Append("surplus,");
				strSql2.Append(""+model.surplus+",");
			}
			if (model.integral != null)
			{
				strSql1.Append("integral,");
				strSql2.Append(""+model.integral+",");
			}
			if (model.bonus != null)
			{
				strSql1.Append("bonus,");
				strSql2.Append(""+model.bonus+",");
			}
			if (model.integral_money != null)
			{
				strSql1.Append("integral_money,");
				strSql2.Append(""+model.integral_money+",");
			}
			if (model.order_amount != null)
			{
				strSql1.Append("order_amount,");
				strSql2.Append(""+model.order_amount+",");
			}
			if (model.add_time != null)
			{
				strSql1.Append("add_time,");
				// Date fields are wrapped in single quotes around their string form, so the
				// database has to parse the date text it receives. The same pattern is used for
				// confirm_time, pay_time, shipping_time and PrintDate.
				strSql2.Append("'"+model.add_time+"',");
			}
			if (model.confirm_time != null)
			{
				strSql1.Append("confirm_time,");
				strSql2.Append("'"+model.confirm_time+"',");
			}
			if (model.pay_time != null)
			{
				strSql1.Append("pay_time,");
				strSql2.Append("'"+model.pay_time+"',");
			}
			if (model.shipping_time != null)
			{
				strSql1.Append("shipping_time,");
				strSql2.Append("'"+model.shipping_time+"',");
			}
			if (model.invoice_no != null)
			{
				strSql1.Append("invoice_no,");
				strSql2.Append(SqlParam(parameters, model.invoice_no)+",");
			}
			if (model.extension_code != null)
			{
				strSql1.Append("extension_code,");
				strSql2.Append(SqlParam(parameters, model.extension_code)+",");
			}
			if (model.extension_id != null)
			{
				strSql1.Append("extension_id,");
				strSql2.Append(""+model.extension_id+",");
			}
			if (model.to_buyer != null)
			{
				strSql1.Append("to_buyer,");
				strSql2.Append(SqlParam(parameters, model.to_buyer)+",");
			}
			if (model.pay_note != null)
			{
				strSql1.Append("pay_note,");
				strSql2.Append(SqlParam(parameters, model.pay_note)+",");
			}
			if (model.inv_type != null)
			{
				strSql1.Append("inv_type,");
				strSql2.Append(SqlParam(parameters, model.inv_type)+",");
			}
			if (model.tax != null)
			{
				strSql1.Append("tax,");
				strSql2.Append(""+model.tax+",");
			}
			if (model.is_separate != null)
			{
				strSql1.Append("is_separate,");
				strSql2.Append(""+model.is_separate+",");
			}
			if (model.parent_id != null)
			{
				strSql1.Append("parent_id,");
				strSql2.Append(""+model.parent_id+",");
			}
			if (model.discount != null)
			{
				strSql1.Append("discount,");
				strSql2.Append(""+model.discount+",");
			}
			if (model.isPrint != null)
			{
				strSql1.Append("isPrint,");
				// isPrint is written as its string form without quotes, so the value must read as
				// a valid SQL literal for the column.
				strSql2.Append(""+model.isPrint+",");
			}
			if (model.PrintDate != null)
			{
				strSql1.Append("PrintDate,");
				strSql2.Append("'"+model.PrintDate+"',");
			}
			if (model.OrderFrom != null)
			{
				strSql1.Append("OrderFrom,");
				strSql2.Append(SqlParam(parameters, model.OrderFrom)+",");
			}
			if (model.formated_subtotal != null)
			{
				strSql1.Append("formated_subtotal,");
				strSql2.Append(SqlParam(parameters, model.formated_subtotal)+",");
			}
			if (model.goods_attr != null)
			{
				strSql1.Append("goods_attr,");
				strSql2.Append(SqlParam(parameters, model.goods_attr)+",");
			}
			if (model.goods_name != null)
			{
				strSql1.Append("goods_name,");
				strSql2.Append(SqlParam(parameters, model.goods_name)+",");
			}
			// goods_price and goods_number are bound as parameters here, even though GetModel
			// reads them back as plain strings rather than parsing them as numbers.
			if (model.goods_price != null)
			{
				strSql1.Append("goods_price,");
				strSql2.Append(SqlParam(parameters, model.goods_price)+",");
			}
			if (model.goods_number != null)
			{
				strSql1.Append("goods_number,");
				strSql2.Append(SqlParam(parameters, model.goods_number)+",");
			}
			if (model.goods_sn != null)
			{
				strSql1.Append("goods_sn,");
				strSql2.Append(SqlParam(parameters, model.goods_sn)+",");
			}
			if (model.goodsList != null)
			{
				strSql1.Append("goodsList,");
				strSql2.Append(SqlParam(parameters, model.goodsList)+",");
			}
			if (model.M1 != null)
			{
				strSql1.Append("M1,");
				strSql2.Append(SqlParam(parameters, model.M1)+",");
			}
			if (model.M2 != null)
			{
				strSql1.Append("M2,");
				strSql2.Append(SqlParam(parameters, model.M2)+",");
			}
			if (model.M3 != null)
			{
				strSql1.Append("M3,");
				strSql2.Append(SqlParam(parameters, model.M3)+",");
			}
			if (model.M4 != null)
			{
				strSql1.Append("M4,");
				strSql2.Append(SqlParam(parameters, model.M4)+",");
			}
			if (model.M5 != null)
			{
				strSql1.Append("M5,");
				strSql2.Append(SqlParam(parameters, model.M5)+",");
			}
			if (model.M6 != null)
			{
				strSql1.Append("M6,");
				strSql2.Append(SqlParam(parameters, model.M6)+",");
			}
			// order_sn_ext, delivery_sn and order_note1 to order_note10 can be written here, but
			// GetModel and GetModelSql do not select them. A model loaded by those methods does
			// not carry these columns.
			if (model.order_sn_ext != null)
			{
				strSql1.Append("order_sn_ext,");
				strSql2.Append(SqlParam(parameters, model.order_sn_ext)+",");
			}
			if (model.delivery_sn != null)
			{
				strSql1.Append("delivery_sn,");
				strSql2.Append(SqlParam(parameters, model.delivery_sn)+",");
			}
			if (model.order_note1 != null)
			{
				strSql1.Append("order_note1,");
				strSql2.Append(SqlParam(parameters, model.order_note1)+",");
			}
			if (model.order_note2 != null)
			{
				strSql1.Append("order_note2,");
				strSql2.Append(SqlParam(parameters, model.order_note2)+",");
			}
			if (model.order_note3 != null)
			{
				strSql1.Append("order_note3,");
				strSql2.Append(SqlParam(parameters, model.order_note3)+",");
			}
			if (model.order_note4 != null)
			{
				strSql1.Append("order_note4,");
				strSql2.Append(SqlParam(parameters, model.order_note4)+",");
			}
			if (model.order_note5 != null)
			{
				strSql1.Append("order_note5,");
				strSql2.Append(SqlParam(parameters, model.order_note5)+",");
			}
			if (model.order_note6 != null)
			{
				strSql1.Append("order_note6,");
				strSql2.Append(SqlParam(parameters, model.order_note6)+",");
			}
			if (model.order_note7 != null)
			{
				strSql1.Append("order_note7,");
				strSql2.Append(SqlParam(parameters, model.order_note7)+",");
			}
			if (model.order_note8 != null)
			{
				strSql1.Append("order_note8,");
				strSql2.Append(SqlParam(parameters, model.order_note8)+",");
			}
			if (model.order_note9 != null)
			{
				strSql1.Append("order_note9,");
				strSql2.Append(SqlParam(parameters, model.order_note9)+",");
			}
			if (model.order_note10 != null)
			{
				strSql1.Append("order_note10,");
				strSql2.Append(SqlParam(parameters, model.order_note10)+",");
			}
			// Assembles the statement. For example, with orderinfoId "A1", UserName "u" and
			// shipping_id 3 set, the text is insert into
			// order_info(orderinfoId,UserName,shipping_id) values (?,?,3), with @p0=A1 and @p1=u.
			strSql.Append("insert into order_info(");
			// Remove(Length-1) drops the trailing comma. If every field is null, both builders are
			// empty, Remove(-1) throws ArgumentOutOfRangeException and nothing is sent, so at
			// least one field must be set.
			strSql.Append(strSql1.ToString().Remove(strSql1.Length-1));
			strSql.Append(")");
			strSql.Append(" values (");
			strSql.Append(strSql2.ToString().Remove(strSql2.Length-1));
			strSql.Append(")");
			// The text and the parameter array are passed together. The array order is the order
			// SqlParam was called, which matches the ? order in the text. The affected row count
			// is not returned to the caller.
			DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters.ToArray());
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Telverel.Print.Model.order_info model)
		{
			// Builds an UPDATE that sets only the non-null fields, then matches the row by
			// orderinfoId. It returns true when at least one row changed and false when no row
			// matched.
			StringBuilder strSql=new StringBuilder();
			List<OleDbParameter> parameters=new List<OleDbParameter>();
			strSql.Append("update order_info set ");
			// orderinfoId is set to itself when present, and is bound a second time for the WHERE
			// clause at the end. That gives two parameters for one key, in SET-then-WHERE order.
			if (model.orderinfoId != null)
			{
				strSql.Append("orderinfoId="+SqlParam(parameters, model.orderinfoId)+",");
			}
			if (model.UserName != null)
			{
				strSql.Append("UserName="+SqlParam(parameters, model.UserName)+",");
			}
			if (model.user_id != null)
			{
				strSql.Append("user_id="+SqlParam(parameters, model.user_id)+",");
			}
			if (model.shipping_id != null)
			{
				// Numeric fields are concatenated as text, as in Add, so they do not move the
				// positions of the bound parameters that follow them.
				strSql.Append("shipping_id="+model.shipping_id+",");
			}
			if (model.UrlID != null)
			{
				strSql.Append("UrlID="+SqlParam(parameters, model.UrlID)+",");
			}
			if (model.pay_id != null)
			{
				strSql.Append("pay_id="+model.pay_id+",");
			}
			if (model.order_id != null)
			{
				strSql.Append("order_id="+model.order_id+",");
			}
			if (model.order_sn != null)
			{
				strSql.Append("order_sn="+SqlParam(parameters, model.order_sn)+",");
			}
			if (model.order_status != null)
			{
				strSql.Append("order_status="+model.order_status+",");
			}
			if (model.shipping_status != null)
			{
				strSql.Append("shipping_status="+model.shipping_status+",");
			}
			if (model.composite_status != null)
			{
				strSql.Append("composite_status="+SqlParam(parameters, model.composite_status)+",");
			}
			if (model.pay_status != null)
			{
				strSql.Append("pay_status="+model.pay_status+",");
			}
			if (model.consignee != null)
			{
				strSql.Append("consignee="+SqlParam(parameters, model.consignee)+",");
			}
			if (model.country != null)
			{
				strSql.Append("country="+SqlParam(parameters, model.country)+",");
			}
			if (model.province != null)
			{
				strSql.Append("province="+SqlParam(parameters, model.province)+",");
			}
			if (model.city != null)
			{
				strSql.Append("city="+SqlParam(parameters, model.city)+",");
			}
			if (model.district != null)
			{
				strSql.Append("district="+SqlParam(parameters, model.district)+",");
			}
			if (model.address != null)
			{
				strSql.Append("address="+SqlParam(parameters, model.address)+",");
			}
			if (model.zipcode != null)
			{
				strSql.Append("zipcode="+SqlParam(parameters, model.zipcode)+",");
			}
			if (model.tel != null)
			{
				strSql.Append("tel="+SqlParam(parameters, model.tel)+",");
			}
			if (model.mobile != null)
			{
				strSql.Append("mobile="+SqlParam(parameters, model.mobile)+",");
			}
			if (model.email != null)
			{
				strSql.Append("email="+SqlParam(parameters, model.email)+",");
			}
			if (model.best_time != null)
			{
				strSql.Append("best_time="+SqlParam(parameters, model.best_time)+",");
			}
			if (model.sign_building != null)
			{
				strSql.Append("sign_building="+SqlParam(parameters, model.sign_building)+",");
			}
			if (model.postscript != null)
			{
				strSql.Append("postscript="+SqlParam(parameters, model.postscript)+",");
			}
			if (model.shipping_name != null)
			{
				strSql.Append("shipping_name="+SqlParam(parameters, model.shipping_name)+",");
			}
			if (model.pay_name != null)
			{
				strSql.Append("pay_name="+SqlParam(parameters, model.pay_name)+",");
			}
			if (model.how_oos != null)
			{
				strSql.Append("how_oos="+SqlParam(parameters, model.how_oos)+",");
			}
			if (model.how_surplus != null)
			{
				strSql.Append("how_surplus="+SqlParam(parameters, model.how_surplus)+",");
			}
			if (model.inv_payee != null)
			{
				strSql.Append("inv_payee="+SqlParam(parameters, model.inv_payee)+",");
			}
			if (model.inv_content != null)
			{
				strSql.Append("inv_content="+SqlParam(parameters, model.inv_content)+",");
			}
			if (model.goods_amount != null)
			{
				strSql.Append("goods_amount="+model.goods_amount+",");
			}
			if (model.shipping_fee != null)
			{
				strSql.Append("shipping_fee="+model.shipping_fee+",");
			}
			if (model.insure_fee != null)
			{
				strSql.Append("insure_fee="+model.insure_fee+",");
			}
			if (model.pay_fee != null)
			{
				strSql.Append("pay_fee="+model.pay_fee+",");
			}
			if (model.pack_fee != null)
			{
				strSql.Append("pack_fee="+model.pack_fee+",");
			}
			if (model.money_paid != null)
			{
				strSql.Append("money_paid="+model.money_paid+",");
			}
			if (model.surplus != null)
			{
				strSql.Append("surplus="+model.surplus+",");
			}
			if (model.integral != null)
			{
				strSql.Append("integral="+model.integral+",");
			}
			if (model.bonus != null)
			{
				strSql.Append("bonus="+model.bonus+",");
			}
			if (model.integral_money != null)
			{
				strSql.Append("integral_money="+model.integral_money+",");
			}
			if (model.order_amount != null)
			{
				strSql.Append("order_amount="+model.order_amount+",");
			}
			if (model.add_time != null)
			{
				// Date fields are quoted string forms, as in Add. Null dates are skipped and keep
				// their stored value.
				strSql.Append("add_time='"+model.add_time+"',");
			}
			if (model.confirm_time != null)
			{
				strSql.Append("confirm_time='"+model.confirm_time+"',");
			}
			if (model.pay_time != null)
			{
				strSql.Append("pay_time='"+model.pay_time+"',");
			}
			if (model.shipping_time != null)
			{
				strSql.Append("shipping_time='"+model.shipping_time+"',");
			}
			if (model.invoice_no != null)
			{
				strSql.Append("invoice_no="+SqlParam(parameters, model.invoice_no)+",");
			}
			if (model.extension_code != null)
			{
				strSql.Append("extension_code="+SqlParam(parameters, model.extension_code)+",");
			}
			if (model.extension_id != null)
			{
				strSql.Append("extension_id="+model.extension_id+",");
			}
			if (model.to_buyer != null)
			{
				strSql.Append("to_buyer="+SqlParam(parameters, model.to_buyer)+",");
			}
			if (model.pay_note != null)
			{
				strSql.Append("pay_note="+SqlParam(parameters, model.pay_note)+",");
			}
			if (model.inv_type != null)
			{
				strSql.Append("inv_type="+SqlParam(parameters, model.inv_type)+",");
			}
			if (model.tax != null)
			{
				strSql.Append("tax="+model.tax+",");
			}
			if (model.is_separate != null)
			{
				strSql.Append("is_separate="+model.is_separate+",");
			}
			if (model.parent_id != null)
			{
				strSql.Append("parent_id="+model.parent_id+",");
			}
			if (model.discount != null)
			{
				strSql.Append("discount="+model.discount+",");
			}
			if (model.isPrint != null)
			{
                // isPrint is skipped when its string form is blank or only whitespace, as well as
                // when it is null. A blank value therefore leaves the stored isPrint unchanged
                // instead of producing isPrint=, which would break the statement.
                if (model.isPrint.ToString().Trim() != "")
                    strSql.Append("isPrint=" + model.isPrint + ",");
			}
			if (model.PrintDate != null)
			{
				strSql.Append("PrintDate='"+model.PrintDate+"',");
			}
			if (model.OrderFrom != null)
			{
				strSql.Append("OrderFrom="+SqlParam(parameters, model.OrderFrom)+",");
			}
			if (model.formated_subtotal != null)
			{
				strSql.Append("formated_subtotal="+SqlParam(parameters, model.formated_subtotal)+",");
			}
			if (model.goods_attr != null)
			{
				strSql.Append("goods_attr="+SqlParam(parameters, model.goods_attr)+",");
			}
			if (model.goods_name != null)
			{
				strSql.Append("goods_name="+SqlParam(parameters, model.goods_name)+",");
			}
			if (model.goods_price != null)
			{
				strSql.Append("goods_price="+SqlParam(parameters, model.goods_price)+",");
			}
			if (model.goods_number != null)
			{
				strSql.Append("goods_number="+SqlParam(parameters, model.goods_number)+",");
			}
			if (model.goods_sn != null)
			{
				strSql.Append("goods_sn="+SqlParam(parameters, model.goods_sn)+",");
			}
			if (model.goodsList != null)
			{
				strSql.Append("goodsList="+SqlParam(parameters, model.goodsList)+",");
			}
			if (model.M1 != null)
			{
				strSql.Append("M1="+SqlParam(parameters, model.M1)+",");
			}
			if (model.M2 != null)
			{
				strSql.Append("M2="+SqlParam(parameters, model.M2)+",");
			}
			if (model.M3 != null)
			{
				strSql.Append("M3="+SqlParam(parameters, model.M3)+",");
			}
			if (model.M4 != null)
			{
				strSql.Append("M4="+SqlParam(parameters, model.M4)+",");
			}
			if (model.M5 != null)
			{
				strSql.Append("M5="+SqlParam(parameters, model.M5)+",");
			}
			if (model.M6 != null)
			{
				strSql.Append("M6="+SqlParam(parameters, model.M6)+",");
			}
			if (model.order_sn_ext != null)
			{
				strSql.Append("order_sn_ext="+SqlParam(parameters, model.order_sn_ext)+",");
			}
			if (model.delivery_sn != null)
			{
				strSql.Append("delivery_sn="+SqlParam(parameters, model.delivery_sn)+",");
			}
			if (model.order_note1 != null)
			{
				strSql.Append("order_note1="+SqlParam(parameters, model.order_note1)+",");
			}
			if (model.order_note2 != null)
			{
				strSql.Append("order_note2="+SqlParam(parameters, model.order_note2)+",");
			}
			if (model.order_note3 != null)
			{
				strSql.Append("order_note3="+SqlParam(parameters, model.order_note3)+",");
			}
			if (model.order_note4 != null)
			{
				strSql.Append("order_note4="+SqlParam(parameters, model.order_note4)+",");
			}
			if (model.order_note5 != null)
			{
				strSql.Append("order_note5="+SqlParam(parameters, model.order_note5)+",");
			}
			if (model.order_note6 != null)
			{
				strSql.Append("order_note6="+SqlParam(parameters, model.order_note6)+",");
			}
			if (model.order_note7 != null)
			{
				strSql.Append("order_note7="+SqlParam(parameters, model.order_note7)+",");
			}
			if (model.order_note8 != null)
			{
				strSql.Append("order_note8="+SqlParam(parameters, model.order_note8)+",");
			}
			if (model.order_note9 != null)
			{
				strSql.Append("order_note9="+SqlParam(parameters, model.order_note9)+",");
			}
			if (model.order_note10 != null)
			{
				strSql.Append("order_note10="+SqlParam(parameters, model.order_note10)+",");
			}
            // Removes the last comma before WHERE is added. If no field was set at all,
            // LastIndexOf finds no comma in "update order_info set ", returns -1, and Remove
            // throws ArgumentOutOfRangeException.
            int n = strSql.ToString().LastIndexOf(",");
            strSql.Remove(n, 1);
			// The key is bound last, after every SET parameter. For example, with orderinfoId "A1"
			// and UserName "u" set, the text is update order_info set orderinfoId=?,UserName=?
			// where orderinfoId=?, with @p0=A1, @p1=u and @p2=A1.
			strSql.Append(" where orderinfoId="+SqlParam(parameters, model.orderinfoId)+" ");
			// A null orderinfoId is still bound in WHERE. Whether a null key matches any row is
			// left to the database.
			int rows=DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters.ToArray());
			// The row count from DbHelperOleDb is reduced to a bool. Zero means no row had that
			// orderinfoId, and one or more means the change was applied.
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
        /// 更新一条数据
        /// </summary>
        public bool UpdateOrder_snWhere(Telverel.Print.Model.order_info model)
        {
            // Same field-by-field UPDATE as Update, but it matches rows by order_sn instead of
            // orderinfoId. Every row sharing that order_sn receives the same values.
            StringBuilder strSql = new StringBuilder();
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            strSql.Append("update order_info set ");
            if (model.orderinfoId != null)
            {
                // orderinfoId is only set when its string form is not blank, so a model without a
                // key can still update rows found by order_sn without blanking their orderinfoId.
                if (model.orderinfoId.ToString().Trim() != "")
                    strSql.Append("orderinfoId=" + SqlParam(parameters, model.orderinfoId) + ",");
            }
            if (model.UserName != null)
            {
                strSql.Append("UserName=" + SqlParam(parameters, model.UserName) + ",");
            }
            if (model.user_id != null)
            {
                strSql.Append("user_id=" + SqlParam(parameters, model.user_id) + ",");
            }
            if (model.shipping_id != null)
            {
                strSql.Append("shipping_id=" + model.shipping_id + ",");
            }
            if (model.UrlID != null)
            {
                strSql.Append("UrlID=" + SqlParam(parameters, model.UrlID) + ",");
            }
            if (model.pay_id != null)
            {
                strSql.Append("pay_id=" + model.pay_id + ",");
            }
            if (model.order_id != null)
            {
                strSql.Append("order_id=" + model.order_id + ",");
            }
            if (model.order_sn != null)
            {
                // When order_sn is set, it appears in SET as well as in WHERE. It is bound twice,
                // and the SET copy comes earlier in the parameter list than the WHERE copy.
                strSql.Append("order_sn=" + SqlParam(parameters, model.order_sn) + ",");
            }
            if (model.order_status != null)
            {
                strSql.Append("order_status=" + model.order_status + ",");
            }
            if (model.shipping_status != null)
            {
                strSql.Append("shipping_status=" + model.shipping_status + ",");
            }
            if (model.composite_status != null)
            {
                strSql.Append("composite_status=" + SqlParam(parameters, model.composite_status) + ",");
            }
            if (model.pay_status != null)
            {
                strSql.Append("pay_status=" + model.pay_status + ",");
            }
            if (model.consignee != null)
            {
                strSql.Append("consignee=" + SqlParam(parameters, model.consignee) + ",");
            }
            if (model.country != null)
            {
                strSql.Append("country=" + SqlParam(parameters, model.country) + ",");
            }
            if (model.province != null)
            {
                strSql.Append("province=" + SqlParam(parameters, model.province) + ",");
            }
            if (model.city != null)
            {
                strSql.Append("city=" + SqlParam(parameters, model.city) + ",");
            }
            if (model.district != null)
            {
                strSql.Append("district=" + SqlParam(parameters, model.district) + ",");
            }
            if (model.address != null)
            {
                strSql.Append("address=" + SqlParam(parameters, model.address) + ",");
            }
            if (model.zipcode != null)
            {
                strSql.Append("zipcode=" + SqlParam(parameters, model.zipcode) + ",");
            }
            if (model.tel != null)
            {
                strSql.Append("tel=" + SqlParam(parameters, model.tel) + ",");
            }
            if (model.mobile != null)
            {
                strSql.Append("mobile=" + SqlParam(parameters, model.mobile) + ",");
            }
            if (model.email != null)
            {
                strSql.Append("email=" + SqlParam(parameters, model.email) + ",");
            }
            if (model.best_time != null)
            {
                strSql.Append("best_time=" + SqlParam(parameters, model.best_time) + ",");
            }
            if (model.sign_building != null)
            {
                strSql.Append("sign_building=" + SqlParam(parameters, model.sign_building) + ",");
            }
            if (model.postscript != null)
            {
                strSql.Append("postscript=" + SqlParam(parameters, model.postscript) + ",");
            }
            if (model.shipping_name != null)
            {
                strSql.Append("shipping_name=" + SqlParam(parameters, model.shipping_name) + ",");
            }
            if (model.pay_name != null)
            {
                strSql.Append("pay_name=" + SqlParam(parameters, model.pay_name) + ",");
            }
            if (model.how_oos != null)
            {
                strSql.Append("how_oos=" + SqlParam(parameters, model.how_oos) + ",");
            }
            if (model.how_surplus != null)
            {
                strSql.Append("how_surplus=" + SqlParam(parameters, model.how_surplus) + ",");
            }
            if (model.inv_payee != null)
            {
                strSql.Append("inv_payee=" + SqlParam(parameters, model.inv_payee) + ",");
            }
            if (model.inv_content != null)
            {
                strSql.Append("inv_content=" + SqlParam(parameters, model.inv_content) + ",");
            }
            if (model.goods_amount != null)
            {
                strSql.Append("goods_amount=" + model.goods_amount + ",");
            }
            if (model.shipping_fee != null)
            {
                strSql.Append("shipping_fee=" + model.shipping_fee + ",");
            }
            if (model.insure_fee != null)
            {
                strSql.Append("insure_fee=" + model.insure_fee + ",");
            }
            if (model.pay_fee != null)
            {
                strSql.Append("pay_fee=" + model.pay_fee + ",");
            }
            if (model.pack_fee != null)
            {
                strSql.Append("pack_fee=" + model.pack_fee + ",");
            }
            if (model.money_paid != null)
            {
                strSql.Append("money_paid=" + model.money_paid + ",");
            }
            if (model.surplus != null)
            {
                strSql.Append("surplus=" + model.surplus + ",");
            }
            if (model.integral != null)
            {
                strSql.Append("integral=" + model.integral + ",");
            }
            if (model.bonus != null)
            {
                strSql.Append("bonus=" + model.bonus + ",");
            }
            if (model.integral_money != null)
            {
                strSql.Append("integral_money=" + model.integral_money + ",");
            }
            if (model.order_amount != null)
            {
                strSql.Append("order_amount=" + model.order_amount + ",");
            }
            if (model.add_time != null)
            {
                strSql.Append("add_time='" + model.add_time + "',");
            }
            if (model.confirm_time != null)
            {
                strSql.Append("confirm_time='" + model.confirm_time + "',");
            }
            if (model.pay_time != null)
            {
                strSql.Append("pay_time='" + model.pay_time + "',");
            }
            if (model.shipping_time != null)
            {
                strSql.Append("shipping_time='" + model.shipping_time + "',");
            }
            if (model.invoice_no != null)
            {
                strSql.Append("invoice_no=" + SqlParam(parameters, model.invoice_no) + ",");
            }
            if (model.extension_code != null)
            {
                strSql.Append("extension_code=" + SqlParam(parameters, model.extension_code) + ",");
            }
            if (model.extension_id != null)
            {
                strSql.Append("extension_id=" + model.extension_id + ",");
            }
            if (model.to_buyer != null)
            {
                strSql.Append("to_buyer=" + SqlParam(parameters, model.to_buyer) + ",");
            }
            if (model.pay_note != null)
            {
                strSql.Append("pay_note=" + SqlParam(parameters, model.pay_note) + ",");
            }
            if (model.inv_type != null)
            {
                strSql.Append("inv_type=" + SqlParam(parameters, model.inv_type) + ",");
            }
            if (model.tax != null)
            {
                strSql.Append("tax=" + model.tax + ",");
            }
            if (model.is_separate != null)
            {
                strSql.Append("is_separate=" + model.is_separate + ",");
            }
            if (model.parent_id != null)
            {
                strSql.Append("parent_id=" + model.parent_id + ",");
            }
            if (model.discount != null)
            {
                strSql.Append("discount=" + model.discount + ",");
            }
            if (model.isPrint != null)
            {
                // Unlike Update, isPrint is written whenever it is not null, including when its
                // string form is blank.
                strSql.Append("isPrint=" + model.isPrint + ",");
            }
            if (model.PrintDate != null)
            {
                strSql.Append("PrintDate='" + model.PrintDate + "',");
            }
            if (model.OrderFrom != null)
            {
                strSql.Append("OrderFrom=" + SqlParam(parameters, model.OrderFrom) + ",");
            }
            if (model.formated_subtotal != null)
            {
                strSql.Append("formated_subtotal=" + SqlParam(parameters, model.formated_subtotal) + ",");
            }
            if (model.goods_attr != null)
            {
                strSql.Append("goods_attr=" + SqlParam(parameters, model.goods_attr) + ",");
            }
            if (model.goods_name != null)
            {
                strSql.Append("goods_name=" + SqlParam(parameters, model.goods_name) + ",");
            }
            if (model.goods_price != null)
            {
                strSql.Append("goods_price=" + SqlParam(parameters, model.goods_price) + ",");
            }
            if (model.goods_number != null)
            {
                strSql.Append("goods_number=" + SqlParam(parameters, model.goods_number) + ",");
            }
            if (model.goods_sn != null)
            {
                strSql.Append("goods_sn=" + SqlParam(parameters, model.goods_sn) + ",");
            }
            if (model.goodsList != null)
            {
                strSql.Append("goodsList=" + SqlParam(parameters, model.goodsList) + ",");
            }
            if (model.M1 != null)
            {
                strSql.Append("M1=" + SqlParam(parameters, model.M1) + ",");
            }
            if (model.M2 != null)
            {
                strSql.Append("M2=" + SqlParam(parameters, model.M2) + ",");
            }
            if (model.M3 != null)
            {
                strSql.Append("M3=" + SqlParam(parameters, model.M3) + ",");
            }
            if (model.M4 != null)
            {
                strSql.Append("M4=" + SqlParam(parameters, model.M4) + ",");
            }
            if (model.M5 != null)
            {
                strSql.Append("M5=" + SqlParam(parameters, model.M5) + ",");
            }
            if (model.M6 != null)
            {
                strSql.Append("M6=" + SqlParam(parameters, model.M6) + ",");
            }
            if (model.order_sn_ext != null)
            {
                strSql.Append("order_sn_ext=" + SqlParam(parameters, model.order_sn_ext) + ",");
            }
            if (model.delivery_sn != null)
            {
                strSql.Append("delivery_sn=" + SqlParam(parameters, model.delivery_sn) + ",");
            }
            if (model.order_note1 != null)
            {
                strSql.Append("order_note1=" + SqlParam(parameters, model.order_note1) + ",");
            }
            if (model.order_note2 != null)
            {
                strSql.Append("order_note2=" + SqlParam(parameters, model.order_note2) + ",");
            }
            if (model.order_note3 != null)
            {
                strSql.Append("order_note3=" + SqlParam(parameters, model.order_note3) + ",");
            }
            if (model.order_note4 != null)
            {
                strSql.Append("order_note4=" + SqlParam(parameters, model.order_note4) + ",");
            }
            if (model.order_note5 != null)
            {
                strSql.Append("order_note5=" + SqlParam(parameters, model.order_note5) + ",");
            }
            if (model.order_note6 != null)
            {
                strSql.Append("order_note6=" + SqlParam(parameters, model.order_note6) + ",");
            }
            if (model.order_note7 != null)
            {
                strSql.Append("order_note7=" + SqlParam(parameters, model.order_note7) + ",");
            }
            if (model.order_note8 != null)
            {
                strSql.Append("order_note8=" + SqlParam(parameters, model.order_note8) + ",");
            }
            if (model.order_note9 != null)
            {
                strSql.Append("order_note9=" + SqlParam(parameters, model.order_note9) + ",");
            }
            if (model.order_note10 != null)
            {
                strSql.Append("order_note10=" + SqlParam(parameters, model.order_note10) + ",");
            }
            // Same trailing-comma removal as in Update. An update with no non-null fields has no
            // comma, so Remove receives -1 and throws.
            int n = strSql.ToString().LastIndexOf(",");
            strSql.Remove(n, 1);
            // The WHERE parameter is added last, so it lines up with the final ? in the text. A
            // null order_sn is still bound here.
            strSql.Append(" where order_sn=" + SqlParam(parameters, model.order_sn) + " ");
            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters.ToArray());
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
        /// 更新一条数据 更新交易留言
        /// </summary>
        public bool UpdateOrder_snWhere1(Telverel.Print.Model.order_info model)
        {
            // Updates only to_buyer for the rows with the model's order_sn. Every other field on
            // the model is ignored, so callers need to fill just order_sn and to_buyer.
            StringBuilder strSql = new StringBuilder();
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            strSql.Append("update order_info set ");


            // to_buyer must be non-null. Otherwise no comma is written, LastIndexOf returns -1 and
            // the Remove below throws before anything runs.
            if (model.to_buyer != null)
            {
                strSql.Append("to_buyer=" + SqlParam(parameters, model.to_buyer) + ",");
            }

            int n = strSql.ToString().LastIndexOf(",");
            strSql.Remove(n, 1);
            // For example, to_buyer "hi" and order_sn "S1" give update order_info set to_buyer=?
            // where order_sn=?, with @p0=hi and @p1=S1, in that order.
            strSql.Append(" where order_sn=" + SqlParam(parameters, model.order_sn) + " ");
            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters.ToArray());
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
		public bool Delete(string orderinfoId)
		{
			
			// Deletes the single row with this orderinfoId. It returns true when at least one row
			// was removed and false when none matched.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from order_info ");
			// The key is quoted and escaped through SafeSql in the same way as in Exists and
			// GetModel.
			strSql.Append(" where orderinfoId='"+SafeSql(orderinfoId)+"' ");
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
        /// 删除一条数据
        /// </summary>
        public bool DeleteWhere(string StrWhere)
        {

            // Deletes the rows matching a caller-written condition. StrWhere is appended as SQL
            // text after WHERE, so it must be a complete condition such as isPrint=1.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from order_info ");
            // An empty StrWhere leaves the statement without a WHERE clause, so every row in
            // order_info is deleted.
            if (StrWhere != "")
                strSql.Append(" where  " + StrWhere);
           int rows = DbHelperOleDb.ExecuteSql(strSql.ToString());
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
		public bool DeleteList(string orderinfoIdlist )
		{
			// Deletes every row whose orderinfoId is in the given list. The list is inserted into
			// IN ( ) as it stands.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from order_info ");
			// orderinfoId is compared as text elsewhere, so callers pass quoted values. For
			// example, 'A1','A2' produces where orderinfoId in ('A1','A2').
			strSql.Append(" where orderinfoId in ("+orderinfoIdlist + ")  ");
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
        public bool DeleteListSn(string orderinfoIdlist)
        {
            // Same as DeleteList, but it matches order_sn. The parameter name says
            // orderinfoIdlist, yet the values must be order numbers.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from order_info ");
            // Values are inserted into IN ( ) as they stand. For example, 'S1','S2' deletes the
            // rows with those two order numbers.
            strSql.Append(" where order_sn in (" + orderinfoIdlist + ")  ");
            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString());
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
		public Telverel.Print.Model.order_info GetModel(string orderinfoId)
		{
			
			// Loads one order by orderinfoId into a new model. It returns null when no row
			// matches, so callers must check for null before using the result.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ");
			// This explicit column list stops at M6. The order_sn_ext, delivery_sn and order_note
			// columns are not fetched, so those model fields are left as the new model has them.
			strSql.Append(" orderinfoId,UserName,user_id,shipping_id,UrlID,pay_id,order_id,order_sn,order_status,shipping_status,composite_status,pay_status,consignee,country,province,city,district,address,zipcode,tel,mobile,email,best_time,sign_building,postscript,shipping_name,pay_name,how_oos,how_surplus,inv_payee,inv_content,goods_amount,shipping_fee,insure_fee,pay_fee,pack_fee,money_paid,surplus,integral,bonus,integral_money,order_amount,add_time,confirm_time,pay_time,shipping_time,invoice_no,extension_code,extension_id,to_buyer,pay_note,inv_type,tax,is_separate,parent_id,discount,isPrint,PrintDate,OrderFrom,formated_subtotal,goods_attr,goods_name,goods_price,goods_number,goods_sn,goodsList,M1,M2,M3,M4,M5,M6 ");
			strSql.Append(" from order_info ");
			strSql.Append(" where orderinfoId='"+SafeSql(orderinfoId)+"' ");
			Telverel.Print.Model.order_info model=new Telverel.Print.Model.order_info();
			// Only the first table of the returned DataSet is read. The key is quoted through
			// SafeSql, as in Exists.
			DataSet ds= DbHelperOleDb.Query(strSql.ToString());
			// If several rows share the key, only the first returned row is used.
			if(ds.Tables[0].Rows.Count>0)
			{
				// String columns are copied with ToString, and a database NULL comes back as
				// DBNull, whose string form is empty. These model fields therefore hold "" rather
				// than null, and passing the model to Update later writes "" into columns that
				// were NULL.
				model.orderinfoId= ds.Tables[0].Rows[0]["orderinfoId"].ToString();
				model.user_id= ds.Tables[0].Rows[0]["user_id"].ToString();
				model.UserName= ds.Tables[0].Rows[0]["UserName"].ToString();
				// Numeric and date columns are parsed only when their string form is not empty, so
				// a NULL column leaves the model field untouched. A non-empty value that is not a
				// valid number throws FormatException from int.Parse.
				if(ds.Tables[0].Rows[0]["shipping_id"].ToString()!="")
				{
					model.shipping_id=int.Parse(ds.Tables[0].Rows[0]["shipping_id"].ToString());
				}
				model.UrlID= ds.Tables[0].Rows[0]["UrlID"].ToString();
				if(ds.Tables[0].Rows[0]["pay_id"].ToString()!="")
				{
					model.pay_id=int.Parse(ds.Tables[0].Rows[0]["pay_id"].ToString());
				}
				if(ds.Tables[0].Rows[0]["order_id"].ToString()!="")
				{
					model.order_id=int.Parse(ds.Tables[0].Rows[0]["order_id"].ToString());
				}
				model.order_sn= ds.Tables[0].Rows[0]["order_sn"].ToString();
				if(ds.Tables[0].Rows[0]["order_status"].ToString()!="")
				{
					model.order_status=int.Parse(ds.Tables[0].Rows[0]["order_status"].ToString());
				}
				if(ds.Tables[0].Rows[0]["shipping_status"].ToString()!="")
				{
					model.shipping_status=int.Parse(ds.Tables[0].Rows[0]["shipping_status"].ToString());
				}
				model.composite_status= ds.Tables[0].Rows[0]["composite_status"].ToString();
				if(ds.Tables[0].Rows[0]["pay_status"].ToString()!="")
				{
					model.pay_status=int.Parse(ds.Tables[0].Rows[0]["pay_status"].ToString());
				}
				model.consignee= ds.Tables[0].Rows[0]["consignee"].ToString();
				model.country= ds.Tables[0].Rows[0]["country"].ToString();
				model.province= ds.Tables[0].Rows[0]["province"].ToString();
				model.city= ds.Tables[0].Rows[0]["city"].ToString();
				model.district= ds.Tables[0].Rows[0]["district"].ToString();
				model.address= ds.Tables[0].Rows[0]["address"].ToString();
				model.zipcode= ds.Tables[0].Rows[0]["zipcode"].ToString();
				model.tel= ds.Tables[0].Rows[0]["tel"].ToString();
				model.mobile= ds.Tables[0].Rows[0]["mobile"].ToString();
				model.email= ds.Tables[0].Rows[0]["email"].ToString();
				model.best_time= ds.Tables[0].Rows[0]["best_time"].ToString();
				model.sign_building= ds.Tables[0].Rows[0]["sign_building"].ToString();
				model.postscript= ds.Tables[0].Rows[0]["postscript"].ToString();
				model.shipping_name= ds.Tables[0].Rows[0]["shipping_name"].ToString();
				model.pay_name= ds.Tables[0].Rows[0]["pay_name"].ToString();
				model.how_oos= ds.Tables[0].Rows[0]["how_oos"].ToString();
				model.how_surplus= ds.Tables[0].Rows[0]["how_surplus"].ToString();
				model.inv_payee= ds.Tables[0].Rows[0]["inv_payee"].ToString();
				model.inv_content= ds.Tables[0].Rows[0]["inv_content"].ToString();
				if(ds.Tables[0].Rows[0]["goods_amount"].ToString()!="")
				{
					// decimal.Parse reads the column's string form with the current culture, so
					// the decimal separator in that text has to match the culture the program runs
					// under.
					model.goods_amount=decimal.Parse(ds.Tables[0].Rows[0]["goods_amount"].ToString());
				}
				if(ds.Tables[0].Rows[0]["shipping_fee"].ToString()!="")
				{
					model.shipping_fee=decimal.Parse(ds.Tables[0].Rows[0]["shipping_fee"].ToString());
				}
				if(ds.Tables[0].Rows[0]["insure_fee"].ToString()!="")
				{
					model.insure_fee=decimal.Parse(ds.Tables[0].Rows[0]["insure_fee"].ToString());
				}
				if(ds.Tables[0].Rows[0]["pay_fee"].ToString()!="")
				{
					model.pay_fee=decimal.Parse(ds.Tables[0].Rows[0]["pay_fee"].ToString());
				}
				if(ds.Tables[0].Rows[0]["pack_fee"].ToString()!="")
				{
					model.pack_fee=decimal.Parse(ds.Tables[0].Rows[0]["pack_fee"].ToString());
				}
				if(ds.Tables[0].Rows[0]["money_paid"].ToString()!="")
				{
					model.money_paid=decimal.Parse(ds.Tables[0].Rows[0]["money_paid"].ToString());
				}
				if(ds.Tables[0].Rows[0]["surplus"].ToString()!="")
				{
					model.surplus=decimal.Parse(ds.Tables[0].Rows[0]["surplus"].ToString());
				}
				if(ds.Tables[0].Rows[0]["integral"].ToString()!="")
				{
					model.integral=int.Parse(ds.Tables[0].Rows[0]["integral"].ToString());
				}
				if(ds.Tables[0].Rows[0]["bonus"].ToString()!="")
				{
					model.bonus=decimal.Parse(ds.Tables[0].Rows[0]["bonus"].ToString());
				}
				if(ds.Tables[0].Rows[0]["integral_money"].ToString()!="")
				{
					model.integral_money=decimal.Parse(ds.Tables[0].Rows[0]["integral_money"].ToString());
				}
				if(ds.Tables[0].Rows[0]["order_amount"].ToString()!="")
				{
					model.order_amount=decimal.Parse(ds.Tables[0].Rows[0]["order_amount"].ToString());
				}
				if(ds.Tables[0].Rows[0]["add_time"].ToString()!="")
				{
					// DateTime.Parse also uses the current culture to read the date text produced
					// from the column.
					model.add_time=DateTime.Parse(ds.Tables[0].Rows[0]["add_time"].ToString());
				}
				if(ds.Tables[0].Rows[0]["confirm_time"].ToString()!="")
				{
					model.confirm_time=DateTime.Parse(ds.Tables[0].Rows[0]["confirm_time"].ToString());
				}
				if(ds.Tables[0].Rows[0]["pay_time"].ToString()!="")
				{
					model.pay_time=DateTime.Parse(ds.Tables[0].Rows[0]["pay_time"].ToString());
				}
				if(ds.Tables[0].Rows[0]["shipping_time"].ToString()!="")
				{
					model.shipping_time=DateTime.Parse(ds.Tables[0].Rows[0]["shipping_time"].ToString());
				}
				model.invoice_no= ds.Tables[0].Rows[0]["invoice_no"].ToString();
				model.extension_code= ds.Tables[0].Rows[0]["extension_code"].ToString();
				if(ds.Tables[0].Rows[0]["extension_id"].ToString()!="")
				{
					model.extension_id=int.Parse(ds.Tables[0].Rows[0]["extension_id"].ToString());
				}
				model.to_buyer= ds.Tables[0].Rows[0]["to_buyer"].ToString();
				model.pay_note= ds.Tables[0].Rows[0]["pay_note"].ToString();
				model.inv_type= ds.Tables[0].Rows[0]["inv_type"].ToString();
				if(ds.Tables[0].Rows[0]["tax"].ToString()!="")
				{
					model.tax=decimal.Parse(ds.Tables[0].Rows[0]["tax"].ToString());
				}
				if(ds.Tables[0].Rows[0]["is_separate"].ToString()!="")
				{
					model.is_separate=int.Parse(ds.Tables[0].Rows[0]["is_separate"].ToString());
				}
				if(ds.Tables[0].Rows[0]["parent_id"].ToString()!="")
				{
					model.parent_id=int.Parse(ds.Tables[0].Rows[0]["parent_id"].ToString());
				}
				if(ds.Tables[0].Rows[0]["discount"].ToString()!="")
				{
					model.discount=decimal.Parse(ds.Tables[0].Rows[0]["discount"].ToString());
				}
				if(ds.Tables[0].Rows[0]["PrintDate"].ToString()!="")
				{
					model.PrintDate=DateTime.Parse(ds.Tables[0].Rows[0]["PrintDate"].ToString());
				}
				model.OrderFrom= ds.Tables[0].Rows[0]["OrderFrom"].ToString();
				model.formated_subtotal= ds.Tables[0].Rows[0]["formated_subtotal"].ToString();
				model.goods_attr= ds.Tables[0].Rows[0]["goods_attr"].ToString();
				model.goods_name= ds.Tables[0].Rows[0]["goods_name"].ToString();
				model.goods_price= ds.Tables[0].Rows[0]["goods_price"].ToString();
				model.goods_number= ds.Tables[0].Rows[0]["goods_number"].ToString();
				model.goods_sn= ds.Tables[0].Rows[0]["goods_sn"].ToString();
				model.goodsList= ds.Tables[0].Rows[0]["goodsList"].ToString();
				model.M1= ds.Tables[0].Rows[0]["M1"].ToString();
				model.M2= ds.Tables[0].Rows[0]["M2"].ToString();
				model.M3= ds.Tables[0].Rows[0]["M3"].ToString();
				model.M4= ds.Tables[0].Rows[0]["M4"].ToString();
				model.M5= ds.Tables[0].Rows[0]["M5"].ToString();
				model.M6= ds.Tables[0].Rows[0]["M6"].ToString();
				return model;
			}
			else
			{
				// No row matched the key. Null is returned instead of an empty model, so a caller
				// can tell a miss from a row with empty columns.
				return null;
			}
		}


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Telverel.Print.Model.order_info GetModelSql(string order_sn,string id)
        {

            // Loads one order by the pair of order_sn and UrlID, with the same column list and
            // row-to-model copying as GetModel. It returns null when nothing matches.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  ");
            strSql.Append(" orderinfoId,UserName,user_id,shipping_id,UrlID,pay_id,order_id,order_sn,order_status,shipping_status,composite_status,pay_status,consignee,country,province,city,district,address,zipcode,tel,mobile,email,best_time,sign_building,postscript,shipping_name,pay_name,how_oos,how_surplus,inv_payee,inv_content,goods_amount,shipping_fee,insure_fee,pay_fee,pack_fee,money_paid,surplus,integral,bonus,integral_money,order_amount,add_time,confirm_time,pay_time,shipping_time,invoice_no,extension_code,extension_id,to_buyer,pay_note,inv_type,tax,is_separate,parent_id,discount,isPrint,PrintDate,OrderFrom,formated_subtotal,goods_attr,goods_name,goods_price,goods_number,goods_sn,goodsList,M1,M2,M3,M4,M5,M6 ");
            strSql.Append(" from order_info ");
            // Both values are quoted and escaped through SafeSql. Both conditions must hold, so
            // the same order_sn under a different UrlID is not found.
            strSql.Append(" where order_sn='" + SafeSql(order_sn) + "' and UrlID='"+SafeSql(id)+"' ");
            Telverel.Print.Model.order_info model = new Telverel.Print.Model.order_info();
            DataSet ds = DbHelperOleDb.Query(strSql.ToString());
            // Only the first matching row is mapped. String columns come back as "" for NULL, and
            // numeric and date columns are parsed only when not empty, as in GetModel.
            if (ds.Tables[0].Rows.Count > 0)
            {
                model.orderinfoId = ds.Tables[0].Rows[0]["orderinfoId"].ToString();
                model.user_id = ds.Tables[0].Rows[0]["user_id"].ToString();
                model.UserName = ds.Tables[0].Rows[0]["UserName"].ToString();
                if (ds.Tables[0].Rows[0]["shipping_id"].ToString() != "")
                {
                    model.shipping_id = int.Parse(ds.Tables[0].Rows[0]["shipping_id"].ToString());
                }
                model.UrlID = ds.Tables[0].Rows[0]["UrlID"].ToString();
                if (ds.Tables[0].Rows[0]["pay_id"].ToString() != "")
                {
                    model.pay_id = int.Parse(ds.Tables[0].Rows[0]["pay_id"].ToString());
                }
                if (ds.Tables[0].Rows[0]["order_id"].ToString() != "")
                {
                    model.order_id = int.Parse(ds.Tables[0].Rows[0]["order_id"].ToString());
                }
                model.order_sn = ds.Tables[0].Rows[0]["order_sn"].ToString();
                if (ds.Tables[0].Rows[0]["order_status"].ToString() != "")
                {
                    model.order_status = int.Parse(ds.Tables[0].Rows[0]["order_status"].ToString());
                }
                if (ds.Tables[0].Rows[0]["shipping_status"].ToString() != "")
                {
                    model.shipping_status = int.Parse(ds.Tables[0].Rows[0]["shipping_status"].ToString());
                }
                model.composite_status = ds.Tables[0].Rows[0]["composite_status"].ToString();
                if (ds.Tables[0].Rows[0]["pay_status"].ToString() != "")
                {
                    model.pay_status = int.Parse(ds.Tables[0].Rows[0]["pay_status"].ToString());
                }
                model.consignee = ds.Tables[0].Rows[0]["consignee"].ToString();
                model.country = ds.Tables[0].Rows[0]["country"].ToString();
                model.province = ds.Tables[0].Rows[0]["province"].ToString();
                model.city = ds.Tables[0].Rows[0]["city"].ToString();
                model.district = ds.Tables[0].Rows[0]["district"].ToString();
                model.address = ds.Tables[0].Rows[0]["address"].ToString();
                model.zipcode = ds.Tables[0].Rows[0]["zipcode"].ToString();
                model.tel = ds.Tables[0].Rows[0]["tel"].ToString();
                model.mobile = ds.Tables[0].Rows[0]["mobile"].ToString();
                model.email = ds.Tables[0].Rows[0]["email"].ToString();
                model.best_time = ds.Tables[0].Rows[0]["best_time"].ToString();
                model.sign_building = ds.Tables[0].Rows[0]["sign_building"].ToString();
                model.postscript = ds.Tables[0].Rows[0]["postscript"].ToString();
                model.shipping_name = ds.Tables[0].Rows[0]["shipping_name"].ToString();
                model.pay_name = ds.Tables[0].Rows[0]["pay_name"].ToString();
                model.how_oos = ds.Tables[0].Rows[0]["how_oos"].ToString();
                model.how_surplus = ds.Tables[0].Rows[0]["how_surplus"].ToString();
                model.inv_payee = ds.Tables[0].Rows[0]["inv_payee"].ToString();
                model.inv_content = ds.Tables[0].Rows[0]["inv_content"].ToString();
                if (ds.Tables[0].Rows[0]["goods_amount"].ToString() != "")
                {
                    model.goods_amount = decimal.Parse(ds.Tables[0].Rows[0]["goods_amount"].ToString());
                }
                if (ds.Tables[0].Rows[0]["shipping_fee"].ToString() != "")
                {
                    model.shipping_fee = decimal.Parse(ds.Tables[0].Rows[0]["shipping_fee"].ToString());
                }
                if (ds.Tables[0].Rows[0]["insure_fee"].ToString() != "")
                {
                    model.insure_fee = decimal.Parse(ds.Tables[0].Rows[0]["insure_fee"].ToString());
                }
                if (ds.Tables[0].Rows[0]["pay_fee"].ToString() != "")
                {
                    model.pay_fee = decimal.Parse(ds.Tables[0].Rows[0]["pay_fee"].ToString());
                }
                if (ds.Tables[0].Rows[0]["pack_fee"].ToString() != "")
                {
                    model.pack_fee = decimal.Parse(ds.Tables[0].Rows[0]["pack_fee"].ToString());
                }
                if (ds.Tables[0].Rows[0]["money_paid"].ToString() != "")
                {
                    model.money_paid = decimal.Parse(ds.Tables[0].Rows[0]["money_paid"].ToString());
                }
                if (ds.Tables[0].Rows[0]["surplus"].ToString() != "")
                {
                    model.surplus = decimal.Parse(ds.Tables[0].Rows[0]["surplus"].ToString());
                }
                if (ds.Tables[0].Rows[0]["integral"].ToString() != "")
                {
                    model.integral = int.Parse(ds.Tables[0].Rows[0]["integral"].ToString());
                }
                if (ds.Tables[0].Rows[0]["bonus"].ToString() != "")
                {
                    model.bonus = decimal.Parse(ds.Tables[0].Rows[0]["bonus"].ToString());
                }
                if (ds.Tables[0].Rows[0]["integral_money"].ToString() != "")
                {
                    model.integral_money = decimal.Parse(ds.Tables[0].Rows[0]["integral_money"].ToString());
                }
                if (ds.Tables[0].Rows[0]["order_amount"].ToString() != "")
                {
                    model.order_amount = decimal.Parse(ds.Tables[0].Rows[0]["order_amount"].ToString());
                }
                if (ds.Tables[0].Rows[0]["add_time"].ToString() != "")
                {
                    model.add_time = DateTime.Parse(ds.Tables[0].Rows[0]["add_time"].ToString());
                }
                if (ds.Tables[0].Rows[0]["confirm_time"].ToString() != "")
                {
                    model.confirm_time = DateTime.Parse(ds.Tables[0].Rows[0]["confirm_time"].ToString());
                }
                if (ds.Tables[0].Rows[0]["pay_time"].ToString() != "")
                {
                    model.pay_time = DateTime.Parse(ds.Tables[0].Rows[0]["pay_time"].ToString());
                }
                if (ds.Tables[0].Rows[0]["shipping_time"].ToString() != "")
                {
                    model.shipping_time = DateTime.Parse(ds.Tables[0].Rows[0]["shipping_time"].ToString());
                }
                model.invoice_no = ds.Tables[0].Rows[0]["invoice_no"].ToString();
                model.extension_code = ds.Tables[0].Rows[0]["extension_code"].ToString();
                if (ds.Tables[0].Rows[0]["extension_id"].ToString() != "")
                {
                    model.extension_id = int.Parse(ds.Tables[0].Rows[0]["extension_id"].ToString());
                }
                model.to_buyer = ds.Tables[0].Rows[0]["to_buyer"].ToString();
                model.pay_note = ds.Tables[0].Rows[0]["pay_note"].ToString();
                model.inv_type = ds.Tables[0].Rows[0]["inv_type"].ToString();
                if (ds.Tables[0].Rows[0]["tax"].ToString() != "")
                {
                    model.tax = decimal.Parse(ds.Tables[0].Rows[0]["tax"].ToString());
                }
                if (ds.Tables[0].Rows[0]["is_separate"].ToString() != "")
                {
                    model.is_separate = int.Parse(ds.Tables[0].Rows[0]["is_separate"].ToString());
                }
                if (ds.Tables[0].Rows[0]["parent_id"].ToString() != "")
                {
                    model.parent_id = int.Parse(ds.Tables[0].Rows[0]["parent_id"].ToString());
                }
                if (ds.Tables[0].Rows[0]["discount"].ToString() != "")
                {
                    model.discount = decimal.Parse(ds.Tables[0].Rows[0]["discount"].ToString());
                }
                if (ds.Tables[0].Rows[0]["PrintDate"].ToString() != "")
                {
                    model.PrintDate = DateTime.Parse(ds.Tables[0].Rows[0]["PrintDate"].ToString());
                }
                model.OrderFrom = ds.Tables[0].Rows[0]["OrderFrom"].ToString();
                model.formated_subtotal = ds.Tables[0].Rows[0]["formated_subtotal"].ToString();
                model.goods_attr = ds.Tables[0].Rows[0]["goods_attr"].ToString();
                model.goods_name = ds.Tables[0].Rows[0]["goods_name"].ToString();
                model.goods_price = ds.Tables[0].Rows[0]["goods_price"].ToString();
                model.goods_number = ds.Tables[0].Rows[0]["goods_number"].ToString();
                model.goods_sn = ds.Tables[0].Rows[0]["goods_sn"].ToString();
                model.goodsList = ds.Tables[0].Rows[0]["goodsList"].ToString();
                model.M1 = ds.Tables[0].Rows[0]["M1"].ToString();
                model.M2 = ds.Tables[0].Rows[0]["M2"].ToString();
                model.M3 = ds.Tables[0].Rows[0]["M3"].ToString();
                model.M4 = ds.Tables[0].Rows[0]["M4"].ToString();
                model.M5 = ds.Tables[0].Rows[0]["M5"].ToString();
                model.M6 = ds.Tables[0].Rows[0]["M6"].ToString();
                return model;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 批量发货
        /// </summary>
        public void UpdateBat(string strWhere)
        {
            // Sets shipping_status to 1 on every row matching strWhere. Nothing is returned, so
            // the caller cannot tell how many rows changed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update order_info  set  shipping_status=1  ");
            // A blank or all-whitespace strWhere leaves out the WHERE clause, so every row gets
            // shipping_status=1. strWhere must not be null, because Trim on null throws
            // NullReferenceException.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }

            // Runs the statement with no parameters. All values are already in the text.
            DbHelperOleDb.ExecuteSql(strSql.ToString());
        }


        /// <summary>
        /// 批量发货
        /// </summary>
        public void UpdateBat(string strWhere, string F)
        {
            // F is the whole SET clause as SQL text. For example, F "isPrint=1" and strWhere
            // "order_sn='S1'" give Update order_info set isPrint=1 where order_sn='S1'.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update order_info  set   "+F);
            // A blank strWhere applies F to every row of order_info.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }

            DbHelperOleDb.ExecuteSql(strSql.ToString());
        }


        /// <summary>
        /// 打印订单数据源  给Ai
        /// </summary>
        public DataSet PrintGetList(string F, string strWhere)
        {
            // F is the select list as SQL text. For example, "order_sn,consignee" returns just
            // those two columns for the rows matching strWhere.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" select  " + F + "   ");
            strSql.Append(" FROM order_info  ");
            // strWhere follows WHERE as a full condition. Blank means all rows, and null throws on
            // Trim.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }
        /// <summary>
        /// 打印订单数据源
        /// </summary>
        public DataSet PrintGetList(string strWhere)
        {
            // Returns three columns for each matching order: a constant text value named WebName,
            // UserName renamed to Usernmae, and mobile renamed to Phone. Consumers read the
            // columns by these alias names.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" select   '测试' as WebName , UserName as Usernmae, mobile as Phone   ");
            strSql.Append(" FROM order_info  ");
            // strWhere follows WHERE as a full condition. A blank value returns every order.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }



        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // Returns the full column set used by GetModel, plus order_note10, for the rows
            // matching strWhere. Blank strWhere returns all rows.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select orderinfoId,UserName,user_id,shipping_id,UrlID,pay_id,order_id,order_sn,order_status,shipping_status,composite_status,pay_status,consignee,country,province,city,district,address,zipcode,tel,mobile,email,best_time,sign_building,postscript,shipping_name,pay_name,how_oos,how_surplus,inv_payee,inv_content,goods_amount,shipping_fee,insure_fee,pay_fee,pack_fee,money_paid,surplus,integral,bonus,integral_money,order_amount,add_time,confirm_time,pay_time,shipping_time,invoice_no,extension_code,extension_id,to_buyer,pay_note,inv_type,tax,is_separate,parent_id,discount,isPrint,PrintDate,OrderFrom,formated_subtotal,goods_attr,goods_name,goods_price,goods_number,goods_sn,goodsList,M1,M2,M3,M4,M5,M6,order_note10 ");
			strSql.Append(" FROM order_info ");
			if (strWhere.Trim()!="")
			{
                strSql.Append(" where " + strWhere);
			}
            // The DataSet comes straight from DbHelperOleDb.Query. Rows are not mapped to models.
            return DbHelperOleDb.Query(strSql.ToString());



		}


        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetListDefaultSql(string filedOrder,string strWhere)
        {
            // filedOrder is the select list as SQL text. strWhere is appended after WHERE 1=1, so
            // it must begin with its own AND.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select "+filedOrder);
            strSql.Append(" FROM order_info ");
            if (strWhere.Trim() != "")
            {
                // For example, strWhere " and isPrint=0" produces where 1=1  and isPrint=0. A
                // blank strWhere leaves out WHERE entirely and returns all rows.
                strSql.Append(" where 1=1 " + strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString());



        }

        /// <summary>
        /// 获得数据列表 ListView 分页显示
        /// </summary>
        public DataSet GetListViewPage(string strWhere, int PageSize, int IndexPage)
        {
            // Returns one page of orders, sorted by order_sn. IndexPage counts from zero, and
            // PageSize is the number of rows per page.
            StringBuilder strSql = new StringBuilder();
            // Turns order_status codes 0 to 5 into their own labels inside the query. Any other
            // value falls through to the last label. The column keeps the name order_status, so
            // consumers get text instead of a number.
            string order_status = "IIF(order_status=0,' 未确认',IIF(order_status=1,' 已确认',IIF(order_status=2,' 已取消',IIF(order_status=3,' 无效',IIF(order_status=4,'  退货',IIF(order_status=5,' 已分单','部分分单')))))) as order_status";
            string pay_status = "  IIF(pay_status=0,' 未付款',IIF(pay_status=1,' 付款中',' 已付款')) as pay_status";
            // Here codes 0, 1 and 2 have their own branches, and every other value, 3 included,
            // gets the last label. GetListView has a separate branch for 3 and a different
            // fallback.
            string shipping_status = "  IIF(shipping_status=0,' 未发货',IIF(shipping_status=1,' 已发货',IIF(shipping_status=2,' 已发货',' 备货中'))) as shipping_status";
            // composite_status is compared against quoted codes 1001 to 1003. Any other value,
            // NULL included, gets the last label.
            string composite_status = "  IIF(composite_status='1001',' 未付款、未发货',IIF(composite_status='1002',' 未付款、已发货',IIF(composite_status='1003',' 已付款、未发货',' 已付款、已发货'))) as composite_status";

            // {3},{0},{1},{2} place the composite, order, pay and shipping label expressions. {4}
            // is PageSize and {5} is PageSize*IndexPage. {6} wraps strWhere in parentheses
            // followed by and, or is empty when strWhere is blank.
            strSql.Append(string.Format(@" select  top {4} order_sn,isPrint,shipping_name,invoice_no,username,goods_amount,order_amount,shipping_fee,consignee,shipping_time,country,province,city,district,address,zipcode,tel,mobile,{3},{0},{1},{2},pay_time,postscript 
               from order_info where {6} order_sn not in  (select top {5} order_sn     ",
        order_status, pay_status, shipping_status, composite_status, PageSize.ToString(), PageSize * IndexPage, strWhere.Trim() != "" ? "(" + strWhere + ") and " : ""));

            // The subquery picks the order_sn values of all earlier pages. For example, with
            // PageSize 20 and IndexPage 2, it takes the first 40, and the outer TOP 20 skips them
            // to return rows 41 to 60.
            strSql.Append(" FROM order_info ");
            if (strWhere.Trim() != "")
            {
                // The same filter is applied in the subquery as in the outer query, so the skipped
                // rows are counted only among matching orders.
                strSql.Append(" where " + strWhere);
            }
            // The first ORDER BY closes the subquery and the second sorts the page. Both use
            // order_sn, so a page boundary depends on order_sn being unique.
            strSql.Append("   order by order_sn) order by order_sn  ");
            return DbHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得数据列表 ListView
        /// </summary>
        public DataSet GetListView(string strWhere)
        {
            // Returns matching orders with label versions of the four status columns and a
            // computed all_money total. A blank strWhere returns every order.
            StringBuilder strSql = new StringBuilder();

            string order_status =      "IIF(order_status=0,' 未确认',IIF(order_status=1,' 已确认',IIF(order_status=2,' 已取消',IIF(order_status=3,' 无效',IIF(order_status=4,'  退货',IIF(order_status=5,' 已分单','部分分单')))))) as order_status";
            string pay_status =        "  IIF(pay_status=0,' 未付款',IIF(pay_status=1,' 付款中',' 已付款')) as pay_status";
            // Codes 0 to 3 each get a branch and other values get a separate fallback label.
            // GetListViewPage has no such separate fallback.
            string shipping_status =   "  IIF(shipping_status=0,' 未发货',IIF(shipping_status=1,' 已发货',IIF(shipping_status=2,' 已发货',IIF(shipping_status=3,' 备货中',' 其他')))) as shipping_status";
            string composite_status =  "  IIF(composite_status='1001',' 未付款、未发货',IIF(composite_status='1002',' 未付款、已发货',IIF(composite_status='1003',' 已付款、未发货',' 已付款、已发货'))) as composite_status";
           
           

            // all_money adds goods_amount to tax, shipping_fee, insure_fee, pay_fee and pack_fee,
            // counting NULL fees as 0. For example, 100 + NULL + 10 + 0 + 2 + NULL = 112.
            // goods_amount itself is not guarded, so a NULL goods_amount makes all_money NULL.
            strSql.Append(string.Format(@"select order_sn,isPrint,shipping_name,invoice_no,username,goods_amount,order_amount,shipping_fee,consignee,shipping_time,country,province,city,district,address,zipcode,tel,mobile,integral,integral_money,bonus,{3},{0},{1},{2},pay_time,postscript,to_buyer,best_time,UrlId,pack_fee,money_paid,inv_payee,inv_content,tax,insure_fee,surplus ,( goods_amount + IIF(tax is null,0,tax) + IIF(shipping_fee is null,0,shipping_fee) + IIF(insure_fee is null,0,insure_fee) + IIF(pay_fee is null,0,pay_fee) +  IIF(pack_fee is null,0,pack_fee))  AS all_money ",
              order_status, pay_status, shipping_status, composite_status));

            strSql.Append(" FROM order_info ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }


        /// <summary>
        /// 获得数据列表 ListView  导出到Excel
        /// </summary>
        public DataSet GetListViewtoXls(string strWhere)
        {
            // Builds the export data. Each order is joined to its order_goods lines, so an order
            // with three goods gives three rows with the order columns repeated.
            StringBuilder strSql = new StringBuilder();
            string order_status = "IIF(a.order_status=0,' 未确认',IIF(a.order_status=1,' 已确认',IIF(a.order_status=2,' 已取消',IIF(a.order_status=3,' 无效',IIF(a.order_status=4,'  退货',IIF(a.order_status=5,' 已分单','部分分单')))))) as order_status";
            string pay_status = "  IIF(a.pay_status=0,' 未付款',IIF(a.pay_status=1,' 付款中',' 已付款')) as pay_status";
            string shipping_status = "  IIF(shipping_status=0,' 未发货',IIF(shipping_status=1,' 已发货',IIF(shipping_status=2,' 已发货',IIF(shipping_status=3,' 备货中',' 其他')))) as shipping_status";
            string composite_status = "  IIF(a.composite_status='1001',' 未付款、未发货',IIF(a.composite_status='1002',' 未付款、已发货',IIF(a.composite_status='1003',' 已付款、未发货',' 已付款、已发货'))) as composite_status";



            // Columns taken from order_goods, and several fee columns, get an xls prefix in their
            // alias, so the export reads them under those names and not the table column names.
            strSql.Append(string.Format(@"select  a.order_sn,a.shipping_name,a.invoice_no,a.username,a.goods_amount,a.order_amount,a.shipping_fee,a.consignee,a.shipping_time,a.country,a.province,a.city,a.district,a.address,a.zipcode,a.tel,a.mobile,a.integral as xlsintegral,a.integral_money as xlsintegral_money,a.bonus as xlsbonus ,{3},{0},{1},{2},a.pay_time,a.postscript,a.to_buyer,a.best_time  ,b.goods_name as xlsgoods_name ,b.goods_sn as xlsgoods_sn  ,b.goods_number as xlsgoods_number,b.market_price as xlsmarket_price,b.goods_price as xlsgoods_price,b.goods_attr as xlsgoods_attr ,b.Ogm2 as xlsOgm2,a.order_note1 as xlsorder_note1,a.pay_fee as xlspay_fee,a.pack_fee as  xlspack_fee,a.insure_fee as  xlsinsure_fee,a.tax as  xlstax ",
              order_status, pay_status, shipping_status, composite_status));

            // The comma join plus the order_sn condition acts as an inner join. Orders with no
            // order_goods line produce no rows.
            strSql.Append(" FROM order_info as a   , order_goods as b  where  a.order_sn=b.order_sn ");
            if (strWhere.Trim() != "")
            {
                // strWhere is joined with AND to the join condition, so it must be a bare
                // condition. Columns present in both tables need the a. or b. prefix there.
                strSql.Append("  and " + strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }


		/// <summary>
        /// 获得前几行数据 
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			// Returns matching orders sorted by filedOrder, limited to Top rows when Top is
			// positive. Zero or a negative Top returns every match.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
            if (Top > 0)
			{
				// For example, Top 50 makes the statement begin select  top 50 followed by the
				// column list.
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" orderinfoId,user_id,shipping_id,UrlID,UserName,pay_id,order_id,order_sn,order_status,shipping_status,composite_status,pay_status,consignee,country,province,city,district,address,zipcode,tel,mobile,email,best_time,sign_building,postscript,shipping_name,pay_name,how_oos,how_surplus,inv_payee,inv_content,goods_amount,shipping_fee,insure_fee,pay_fee,pack_fee,money_paid,surplus,integral,bonus,integral_money,order_amount,add_time,confirm_time,pay_time,shipping_time,invoice_no,extension_code,extension_id,to_buyer,pay_note,inv_type,tax,is_separate,parent_id,discount,isPrint,PrintDate,OrderFrom,order_note1 ");
			strSql.Append(" FROM order_info ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
			// ORDER BY is always appended, so filedOrder must be a non-empty sort list, such as
			// add_time desc. A blank value leaves order by with nothing after it.
			strSql.Append(" order by " + filedOrder);
            return DbHelperOleDb.Query(strSql.ToString());
		}

        /// <summary>
        /// 获得订单列表 ListView  导出到Excel
        /// </summary>
        public DataSet GetOrderList(string order_sn)
        {
            // The current date is formatted once and placed in the query as a literal. Every row's
            // 订单配送时间 column therefore shows the day the query ran, not a stored value.
            string time = System.DateTime.Now.ToString("yyy年MM月dd日");
            // The status label expressions are aliased with Chinese column names. Export and
            // report consumers read the columns by these aliases, so renaming one changes the
            // column name they see.
            string order_status = "IIF(a.order_status=0,' 未确认',IIF(a.order_status=1,' 已确认',IIF(a.order_status=2,' 已取消',IIF(a.order_status=3,' 无效',IIF(a.order_status=4,'  退货',IIF(a.order_status=5,' 已分单','部分分单')))))) as   订单状态";
            string pay_status = "  IIF(a.pay_status=0,' 未付款',IIF(a.pay_status=1,' 付款中',' 已付款')) as 付款状态";
            string shipping_status = "  IIF(a.shipping_status=0,' 未发货',IIF(a.shipping_status=1,' 已发货',IIF(a.shipping_status=2,' 已发货',IIF(a.shipping_status=3,' 备货中',' 其他')))) as 发货状态";
            string composite_status = "  IIF(composite_status='1001',' 未付款、未发货',IIF(composite_status='1002',' 未付款、已发货',IIF(composite_status='1003',' 已付款、未发货',' 已付款、已发货'))) as 综合状态";


            // Joins each order to its UrlList row by UrlID. Orders with no matching UrlList entry
            // are left out. Most columns are wrapped in IIF(... is null, ...) so NULLs come back
            // as a space placeholder or '0'.
            string cmd = string.Format(@"select   c.WebSite as 商城名称,
                IIF(a.to_buyer is null,'　 ',a.to_buyer)  as 商家留言,              
                IIF(c.Url is null,'　 ',c.Url)  as 网站地址,
                IIF(c.country is null,'　 ',c.country)  as 发货人国家,
                IIF(c.district is null,'　 ',c.district)   as 发货人区县,
                IIF(c.city is null,'　 ',c.city)  as  发货人城市,
                IIF(c.province is null,'　 ',c.province)    as 发货人省份,
                IIF(c.consignee is null,'　 ',c.consignee)   as 发货人姓名 ,
                IIF(c.Unit is null,'　 ',c.Unit)  as 发货人单位名称 ,
                IIF(c.mobile is null,'　 ',c.mobile)  as 发货人手机,
                IIF(c.tel is null,'　 ',c.tel)   as 发货人电话,               
                IIF(c.zipcode is null,'　 ',c.zipcode)   as 发货人邮编,
                IIF(c.address is null,'　 ',c.address)   as 发货人地址,
                IIF(c.Memo1 is null,'　 ',c.Memo1)  as  发货人自定义1,
                IIF(c.Memo2 is null,'　 ',c.Memo2)  as  发货人自定义2,
                IIF(c.Memo3 is null,'　 ',c.Memo3)  as  发货人自定义3,
                IIF(c.Memo4 is null,'　 ',c.Memo4)  as  发货人自定义4 , 

                IIF( a.UserName is null,'　 ',a.UserName)  as  会员名 , 
                IIF( a.order_sn is null,'　 ',a.order_sn)  as  订单编号 , {0},{1},{2},{3},

                IIF( a.consignee is null,'　 ',a.consignee)  as  收件人姓名 , 
                IIF( a.country is null,'　 ',a.country)  as  收件人国家 , 
                IIF( a.province is null,'　 ',a.province)  as  收件人省份 , 
                IIF( a.city is null,'　 ',a.city)  as  收件人城市 ,  
                IIF( a.district is null,'　 ',a.district)  as  收件人地区 ,
                IIF( a.address is null,'　 ',a.address)  as  收件人详细地址 ,
                IIF( a.zipcode is null,'　 ',a.zipcode)  as  收件人邮政编码 , 
         
               IIF(a.tel is null,'　 ',a.tel)   as 收件人联系电话 ,
               IIF(a.mobile is null,'　 ',a.mobile)   as 收件人手机 ,
               IIF(a.email is null,'　 ',a.email)  as 收件人邮箱, 
               IIF(a.sign_building is null,'　 ',a.sign_building)  as 地点标注,
               IIF(a.best_time is null,'　 ',a.best_time)   as 最佳送货时间,

               IIF(a.discount is null,'　 ',a.discount)   as 折扣金额 ,
               IIF(a.bonus is null,'　 ',a.bonus)   as 红包金额 ,
               IIF(a.shipping_fee is null,'0',a.shipping_fee) as 运费,
               IIF(a.insure_fee is null,'0',a.insure_fee)  as 保价费用,
               a.goodsList   as  商品列表,
               IIF(a.pay_fee is null,'0',a.pay_fee)    as 支付费用 ,
               IIF(a.order_amount is null,'0',a.order_amount)    as 应付金额 ,
               IIF(a.inv_payee is null,' ',a.inv_payee)    as 发票抬头 ,
                IIF(a.tax is null,'0',a.tax)   as 发票税额,
                IIF(a.inv_content is null,' ',a.inv_content)    as 发票内容 ,
                IIF(a.money_paid is null,'0',a.money_paid)    as 已付金额 ,
                ( a.goods_amount + IIF(a.tax is null,0,a.tax) + IIF(a.shipping_fee is null,0,a.shipping_fee) + IIF(a.insure_fee is null,0,a.insure_fee) + IIF(a.pay_fee is null,0,a.pay_fee) +  IIF(a.pack_fee is null,0,a.pack_fee)) AS 订单金额,
                IIF(a.surplus is null,0,a.surplus)    as 使用余额 ,    
                a.goods_amount as 商品合计金额,a.M1 as 商品合计数量,IIF(rtrim(ltrim(a.M2)) is null,'　 ',a.M2)  as 不含运费商品总价,
                IIF(rtrim(ltrim(a.M3)) is null,'　 ',a.M3)  as 总重量,
                IIF(a.pack_fee is null,' ',a.pack_fee)   as 包装费用,
                IIF(a.invoice_no is null,'   ',a.invoice_no)   as 快递号,
                IIF(a.shipping_name is null,'   ',a.shipping_name)   as 快递名称,
                
                IIF(a.add_time is null,'   ',a.add_time)  as  订单生成时间 ,
                IIF(a.pay_time is null,'   ',a.pay_time)     as 订单支付时间, '{4}'  as   订单配送时间  ,
               
                 IIF(a.pay_note is null,'   ',a.pay_note)   as 支付留言  ,IIF(a.postscript is null,'   ',a.postscript)  as  收件人留言,
                 IIF(a.order_sn_ext is null,'　 ',a.order_sn_ext)   as 源订单号,  
                 IIF(a.delivery_sn is null,'　 ',a.delivery_sn)   as 快递流水号,  
                 IIF(a.order_note1 is null,'　 ',a.order_note1)   as 贺卡费用,  
                 IIF(a.order_note2 is null,'　 ',a.order_note2)   as 快递单信息2,  
                 IIF(a.order_note3 is null,'　 ',a.order_note3)   as 快递单信息3,  
                 IIF(a.order_note4 is null,'　 ',a.order_note4)   as 大头笔专用,  
                 IIF(a.order_note5 is null,'　 ',a.order_note5)   as 集包目的地,  
                 IIF(a.order_note6 is null,'　 ',a.order_note6)   as 集包目的地编码,  
                 IIF(a.order_note7 is null,'　 ',a.order_note7)   as 快递单信息7,  
                 IIF(a.order_note8 is null,'　 ',a.order_note8)   as 快递单信息8,  
                 IIF(a.order_note9 is null,'　 ',a.order_note9)   as 快递单信息9,  
                 IIF(a.order_note10 is null,'　 ',a.order_note10)   as 快递单信息10 
                
                from  order_info as a ,UrlList as c 
                where   c.UrlID=a.UrlID 
                ", order_status, pay_status, shipping_status, composite_status, time);
            // A non-empty order_sn is inserted into IN ( ) as it stands, so callers pass quoted
            // values. For example, 'S1','S2' limits the rows to those two orders. An empty string
            // returns every order that has a UrlList row.
            if (order_sn != "")
            {
                if (order_sn.Split('\'').Length > 0)
                    cmd += string.Format(" and a.order_sn in ({0})", order_sn);
                else
                    cmd += string.Format(" and  a.order_sn='{0}')", order_sn);
            }
            // Rows are sorted by invoice_no so the output follows the tracking numbers.
            cmd += " order by a.invoice_no ";
            return DbHelperOleDb.Query(cmd);
        }


        /// <summary>
        /// 通过订单号返回DataTable
        /// </summary>
        public FastReportNet.ReportDataTable GetOrderListfrx(string order_sn, string DataTableName)
        {
            // Builds the same kind of per-order, per-shop query as GetOrderList and returns it
            // through DbHelperOleDb.frxQuery as a report table named DataTableName. Report
            // templates bind to that name and the Chinese aliases.
            string time = System.DateTime.Now.ToString("yyy年MM月dd日");
            // This order_status mapping covers codes 0 to 3 only, and every other value gets the
            // final label. GetOrderList gives 4 and 5 their own labels.
            string order_status = "IIF(a.order_status=0,' 未确认',IIF(a.order_status=1,' 已确认',IIF(a.order_status=2,' 已取消',IIF(a.order_status=3,' 无效','退货')))) as 订单状态";
            string pay_status = "  IIF(a.pay_status=0,' 未付款',IIF(a.pay_status=1,' 付款中',' 已付款')) as 付款状态";
            string shipping_status = "  IIF(a.shipping_status=0,' 未发货',IIF(a.shipping_status=1,' 已发货',IIF(a.shipping_status=2,' 已发货',IIF(a.shipping_status=3,' 备货中',' 其他')))) as 发货状态";
            string composite_status = "  IIF(composite_status='1001',' 未付款、未发货',IIF(composite_status='1002',' 未付款、已发货',IIF(composite_status='1003',' 已付款、未发货',' 已付款、已发货'))) as 综合状态";


            // Besides the order totals, this select also returns the order's single-item fields
            // (formated_subtotal, goods_attr, goods_name, goods_price, goods_number, goods_sn)
            // under their report aliases.
            string cmd = string.Format(@"select   c.WebSite as 商城名称,
                c.Url as 网站地址,  IIF(a.to_buyer is null,'　 ',a.to_buyer)  as 商家留言,
                IIF(c.country is null,'　 ',c.country)  as 发货人国家,
                IIF(c.district is null,'　 ',c.district)   as 发货人区县,
                IIF(c.city is null,'　 ',c.city)  as  发货人城市,
                IIF(c.province is null,'　 ',c.province)    as 发货人省份,
                IIF(c.consignee is null,'　 ',c.consignee)   as 发货人姓名 ,
                IIF(c.Unit is null,'　 ',c.Unit)  as 发货人单位名称 ,
                IIF(c.mobile is null,'　 ',c.mobile)  as 发货人手机,
                IIF(c.tel is null,'　 ',c.tel)   as 发货人电话,               
                IIF(c.zipcode is null,'　 ',c.zipcode)   as 发货人邮编,
                IIF(c.address is null,'　 ',c.address)   as 发货人地址,
                IIF(c.Memo1 is null,'　 ',c.Memo1)  as  发货人自定义1,
                IIF(c.Memo2 is null,'　 ',c.Memo2)  as  发货人自定义2,
                IIF(c.Memo3 is null,'　 ',c.Memo3)  as  发货人自定义3,
                IIF(c.Memo4 is null,'　 ',c.Memo4)  as  发货人自定义4 , 
                  IIF(a.UserName is null,'　 ',a.UserName)    as 会员名 ,
                  IIF(a.order_sn is null,'　 ',a.order_sn)    as 订单编号 ,
                 {0},{1},{2},{3}, 
                  IIF(a.formated_subtotal is null,'0',a.formated_subtotal)    as 产品总价 ,
                  IIF(a.goods_attr is null,'　 ',a.goods_attr)    as 商品属性 ,
                  IIF(a.goods_name is null,'　 ',a.goods_name)    as 商品名称 ,
                
                ( a.goods_amount + IIF(a.tax is null,0,a.tax) + IIF(a.shipping_fee is null,0,a.shipping_fee) + IIF(a.insure_fee is null,0,a.insure_fee) + IIF(a.pay_fee is null,0,a.pay_fee) +  IIF(a.pack_fee is null,0,a.pack_fee)) AS 订单金额,
                IIF(a.surplus is null,0,a.surplus)    as 使用余额 ,
                IIF(rtrim(ltrim(a.M1)) is null,'0',a.M1)  as 商品合计数量,
                IIF(rtrim(ltrim(a.goods_amount)) is null,'0',a.goods_amount)  as 商品合计金额,
                IIF(rtrim(ltrim(a.M2)) is null,'　 ',a.M2)  as 不含运费商品总价,
                IIF(rtrim(ltrim(a.M3)) is null,'　 ',a.M3)  as 总重量,
                IIF(a.goods_price is null,'0',a.goods_price)    as 单价 ,
                IIF(a.goods_number is null,'0',a.goods_number)    as 数量 , 
                IIF(a.order_amount is null,'0',a.order_amount)    as 应付金额 ,
                IIF(a.inv_payee is null,' ',a.inv_payee)    as 发票抬头 ,
                IIF(a.inv_content is null,' ',a.inv_content)    as 发票内容 ,
                IIF(a.tax is null,0,a.tax)   as 发票税额,
                IIF(a.money_paid is null,0,a.money_paid)    as 已付金额 ,

               IIF(a.goods_sn is null,' ',a.goods_sn)   as  货号,
              a.goodsList  as  商品列表,
               IIF(a.consignee is null,' ',a.consignee)   as 收件人姓名,
               IIF(a.country is null,' ',a.country)    as 收件人国家 ,
               IIF(a.best_time is null,' ',a.best_time)    as 最佳送货时间, 
               IIF(a.province is null,' ',a.province)   as 收件人省份,
               IIF(a.city is null,' ',a.city)  as 收件人城市,
               IIF(a.district is null,' ',a.district)   as 收件人地区,
               IIF(a.address is null,' ',a.address)    as 收件人详细地址,
               IIF(a.zipcode is null,' ',a.zipcode)   as 收件人邮政编码,
                IIF(a.tel is null,' ',a.tel)   as 收件人联系电话 ,
                IIF(a.mobile is null,' ',a.mobile)   as 收件人手机 ,
                IIF(a.email is null,' ',a.email)  as 收件人邮箱, 
                IIF(a.sign_building is null,' ',a.sign_building)  as 地点标注,
                IIF(a.shipping_fee is null,0,a.shipping_fee) as 运费,
                IIF(a.insure_fee is null,0,a.insure_fee)  as 保价费用,
                IIF(a.discount is null,'　 ',a.discount)   as 折扣金额 ,
                IIF(a.bonus is null,'　 ',a.bonus)   as 红包金额 ,
                IIF(a.pay_fee is null,0,a.pay_fee)    as 支付费用 ,
                IIF(a.pack_fee is null,0,a.pack_fee)   as 包装费用,
                IIF(a.invoice_no is null,'   ',a.invoice_no)   as 快递号,
                IIF(a.shipping_name is null,'   ',a.shipping_name)   as 快递名称,
                IIF(a.add_time is null,'   ',a.add_time)  as  订单生成时间 ,
                IIF(a.pay_time is null,'   ',a.pay_time)     as 订单支付时间,
                '{4}'  as   订单配送时间  ,
                IIF(a.pay_note is null,'   ',a.pay_note)   as 支付留言  , IIF(a.postscript is null,'   ',a.postscript)  as  收件人留言,
                 IIF(a.order_sn_ext is null,'　 ',a.order_sn_ext)   as 源订单号,  
                 IIF(a.delivery_sn is null,'　 ',a.delivery_sn)   as 快递流水号,  
                 IIF(a.order_note1 is null,'　 ',a.order_note1)   as 贺卡费用,  
                 IIF(a.order_note2 is null,'　 ',a.order_note2)   as 快递单信息2,  
                 IIF(a.order_note3 is null,'　 ',a.order_note3)   as 快递单信息3,  
                 IIF(a.order_note4 is null,'　 ',a.order_note4)   as 大头笔专用,  
                 IIF(a.order_note5 is null,'　 ',a.order_note5)   as 集包目的地,  
                 IIF(a.order_note6 is null,'　 ',a.order_note6)   as 集包目的地编码,  
                 IIF(a.order_note7 is null,'　 ',a.order_note7)   as 快递单信息7,  
                 IIF(a.order_note8 is null,'　 ',a.order_note8)   as 快递单信息8,  
                 IIF(a.order_note9 is null,'　 ',a.order_note9)   as 快递单信息9,  
                 IIF(a.order_note10 is null,'　 ',a.order_note10)   as 快递单信息10
               
                from  order_info as a ,UrlList as c 
                where   c.UrlID=a.UrlID 
                ", order_status, pay_status, shipping_status, composite_status, time);
            // order_sn filtering works as in GetOrderList: a quoted, comma-separated list goes
            // into IN ( ), and an empty string applies no order filter.
            if (order_sn != "")
            {
                if (order_sn.Split('\'').Length > 0)
                    cmd += string.Format(" and a.order_sn in ({0})", order_sn);
                else
                    cmd += string.Format(" and  a.order_sn='{0}')", order_sn);
            }
            cmd += " order by a.invoice_no ";
            // The finished text and the table name go to frxQuery. Nothing else is done to the
            // result here.
            return DbHelperOleDb.frxQuery(cmd, DataTableName);
        }


        /// <summary>
        /// 通过订单号与WHERE条件 返回DataTable
        /// </summary>
        public FastReportNet.ReportDataTable GetOrderListfrx(string order_sn, string DataTableName,string WhereSql)
        {
            // Same as the two-argument overload, plus an extra caller-written condition appended
            // with AND after the order filter.
            string time = System.DateTime.Now.ToString("yyy年MM月dd日");
            string order_status = "IIF(a.order_status=0,' 未确认',IIF(a.order_status=1,' 已确认',IIF(a.order_status=2,' 已取消',IIF(a.order_status=3,' 无效','退货')))) as 订单状态";
            string pay_status = "  IIF(a.pay_status=0,' 未付款',IIF(a.pay_status=1,' 付款中',' 已付款')) as 付款状态";
            string shipping_status = "  IIF(a.shipping_status=0,' 未发货',IIF(a.shipping_status=1,' 已发货',IIF(a.shipping_status=2,' 已发货',IIF(a.shipping_status=3,' 备货中',' 其他')))) as 发货状态";
            string composite_status = "  IIF(composite_status='1001',' 未付款、未发货',IIF(composite_status='1002',' 未付款、已发货',IIF(composite_status='1003',' 已付款、未发货',' 已付款、已发货'))) as 综合状态";


            // The aliases for order_note5 and order_note6 differ from the two-argument overload. A
            // report template bound to one overload's column names may not find those two columns
            // in the other's output.
            string cmd = string.Format(@"select   c.WebSite as 商城名称,
                c.Url as 网站地址,  IIF(a.to_buyer is null,'　 ',a.to_buyer)  as 商家留言,
                IIF(c.country is null,'　 ',c.country)  as 发货人国家,
                IIF(c.district is null,'　 ',c.district)   as 发货人区县,
                IIF(c.city is null,'　 ',c.city)  as  发货人城市,
                IIF(c.province is null,'　 ',c.province)    as 发货人省份,
                IIF(c.consignee is null,'　 ',c.consignee)   as 发货人姓名 ,
                IIF(c.Unit is null,'　 ',c.Unit)  as 发货人单位名称 ,
                IIF(c.mobile is null,'　 ',c.mobile)  as 发货人手机,
                IIF(c.tel is null,'　 ',c.tel)   as 发货人电话,               
                IIF(c.zipcode is null,'　 ',c.zipcode)   as 发货人邮编,
                IIF(c.address is null,'　 ',c.address)   as 发货人地址,
                IIF(c.Memo1 is null,'　 ',c.Memo1)  as  发货人自定义1,
                IIF(c.Memo2 is null,'　 ',c.Memo2)  as  发货人自定义2,
                IIF(c.Memo3 is null,'　 ',c.Memo3)  as  发货人自定义3,
                IIF(c.Memo4 is null,'　 ',c.Memo4)  as  发货人自定义4 , 
              


                 IIF(a.UserName is null,'　 ',a.UserName)    as 会员名 ,
                  IIF(a.order_sn is null,'　 ',a.order_sn)    as 订单编号 ,
                 {0},{1},{2},{3}, 
                  IIF(a.formated_subtotal is null,'0',a.formated_subtotal)    as 产品总价 ,
                  IIF(a.goods_attr is null,'　 ',a.goods_attr)    as 商品属性 ,
                  IIF(a.goods_name is null,'　 ',a.goods_name)    as 商品名称 ,

                ( a.goods_amount + IIF(a.tax is null,0,a.tax) + IIF(a.shipping_fee is null,0,a.shipping_fee) + IIF(a.insure_fee is null,0,a.insure_fee) + IIF(a.pay_fee is null,0,a.pay_fee) +  IIF(a.pack_fee is null,0,a.pack_fee)) AS 订单金额,
                  IIF(a.surplus is null,0,a.surplus)    as 使用余额 ,         
                a.goods_amount as 商品合计金额,a.M1 as 商品合计数量,IIF(rtrim(ltrim(a.M2)) is null,'　 ',a.M2)  as 不含运费商品总价,
                IIF(rtrim(ltrim(a.M3)) is null,'　 ',a.M3)  as 总重量,

               IIF(a.goods_price is null,'0',a.goods_price)    as 单价 ,
               IIF(a.goods_number is null,'0',a.goods_number)    as 数量 ,

                IIF(a.order_amount is null,'0',a.order_amount)    as 应付金额 ,
                IIF(a.inv_payee is null,' ',a.inv_payee)    as 发票抬头 ,
                IIF(a.inv_content is null,' ',a.inv_content)    as 发票内容 ,
                IIF(a.tax is null,0,a.tax)   as 发票税额,
                IIF(a.money_paid is null,0,a.money_paid)    as 已付金额 ,

               IIF(a.goods_sn is null,' ',a.goods_sn)   as  货号,
               a.goodsList  as  商品列表,
               IIF(a.consignee is null,' ',a.consignee)   as 收件人姓名,
               IIF(a.country is null,' ',a.country)    as 收件人国家 ,
               IIF(a.best_time is null,' ',a.best_time)    as 最佳送货时间, 
               IIF(a.province is null,' ',a.province)   as 收件人省份,
               IIF(a.city is null,' ',a.city)  as 收件人城市,
               IIF(a.district is null,' ',a.district)   as 收件人地区,
               IIF(a.address is null,' ',a.address)    as 收件人详细地址,
               IIF(a.zipcode is null,' ',a.zipcode)   as 收件人邮政编码,
                IIF(a.tel is null,' ',a.tel)   as 收件人联系电话 ,
                IIF(a.mobile is null,' ',a.mobile)   as 收件人手机 ,
                IIF(a.email is null,' ',a.email)  as 收件人邮箱, 
                IIF(a.sign_building is null,' ',a.sign_building)  as 地点标注,
                IIF(a.shipping_fee is null,0,a.shipping_fee) as 运费,
                IIF(a.insure_fee is null,0,a.insure_fee)  as 保价费用,
                IIF(a.discount is null,'　 ',a.discount)   as 折扣金额 ,
                IIF(a.bonus is null,'　 ',a.bonus)   as 红包金额 ,
                IIF(a.pay_fee is null,0,a.pay_fee)    as 支付费用 ,
                IIF(a.pack_fee is null,0,a.pack_fee)   as 包装费用,
                IIF(a.invoice_no is null,'   ',a.invoice_no)   as 快递号,
                IIF(a.shipping_name is null,'   ',a.shipping_name)   as 快递名称,
                IIF(a.add_time is null,'   ',a.add_time)  as  订单生成时间 ,
                IIF(a.pay_time is null,'   ',a.pay_time)     as 订单支付时间,
                '{4}'  as   订单配送时间  ,
                IIF(a.pay_note is null,'   ',a.pay_note)   as 支付留言  , IIF(a.postscript is null,'   ',a.postscript)  as  收件人留言,
                 IIF(a.order_sn_ext is null,'　 ',a.order_sn_ext)   as 源订单号,  
                 IIF(a.delivery_sn is null,'　 ',a.delivery_sn)   as 快递流水号,  
                 IIF(a.order_note1 is null,'　 ',a.order_note1)   as 贺卡费用,  
                 IIF(a.order_note2 is null,'　 ',a.order_note2)   as 快递单信息2,  
                 IIF(a.order_note3 is null,'　 ',a.order_note3)   as 快递单信息3,  
                 IIF(a.order_note4 is null,'　 ',a.order_note4)   as 大头笔专用,  
                 IIF(a.order_note5 is null,'　 ',a.order_note5)   as 快递单信息5,  
                 IIF(a.order_note6 is null,'　 ',a.order_note6)   as 快递单信息6,  
                 IIF(a.order_note7 is null,'　 ',a.order_note7)   as 快递单信息7,  
                 IIF(a.order_note8 is null,'　 ',a.order_note8)   as 快递单信息8,  
                 IIF(a.order_note9 is null,'　 ',a.order_note9)   as 快递单信息9,  
                 IIF(a.order_note10 is null,'　 ',a.order_note10)   as 快递单信息10
               
                from  order_info as a ,UrlList as c 
                where   c.UrlID=a.UrlID 
                ", order_status, pay_status, shipping_status, composite_status, time);
            if (order_sn != "")
            {
                if (order_sn.Split('\'').Length > 0)
                    cmd += string.Format(" and a.order_sn in ({0})", order_sn);
                else
                    cmd += string.Format(" and  a.order_sn='{0}')", order_sn);
            }
            // WhereSql is added with AND after the join and order_sn conditions, so it must be a
            // bare condition using a. or c. prefixes where a column name exists in both tables.
            // Blank adds nothing, and null throws on Trim.
            if (WhereSql.Trim() != "")
            {
                cmd += " and " + WhereSql;
            }
            cmd += " order by a.invoice_no ";
            // Ordered by invoice_no and returned as a report table named DataTableName, as in the
            // two-argument overload.
            return DbHelperOleDb.frxQuery(cmd, DataTableName);
        }


        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SafeSql(string value)
        {
            // Doubles every single quote so the value can sit inside a quoted SQL literal. For
            // example, a'b becomes a''b. A null input is returned as null.
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// 把值加入参数表（按位置绑定），返回其占位符
        /// </summary>
        private static string SqlParam(List<OleDbParameter> parameters, object value)
        {
            // Parameters are named @p0, @p1, and so on from the current list size. OLE DB binds ?
            // by position, so it is the order of these calls, not the names, that decides which
            // value fills which placeholder.
            parameters.Add(new OleDbParameter("@p" + parameters.Count, value));
            return "?";
        }


		#endregion  BasicMethod
	}
}
