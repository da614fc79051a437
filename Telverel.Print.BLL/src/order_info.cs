/*
 * Business layer for order headers. Almost every method forwards its arguments to a private
 * data-access object, so filtering, paging, batch-status updates and report-table building all
 * happen below this class. It adds three things itself: a read-through cache in GetModelByCache,
 * the row-to-model mapping in DataTableToList, and GetOrderModelList, which turns a list of order
 * numbers into an IN condition before calling GetList and mapping the result. GetModelList and
 * GetAllList reuse GetList, the latter with an empty condition. Two overload pairs, PrintGetList
 * and UpdateBat, differ only by an extra F argument passed down.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Telverel.Print.Model;
namespace Telverel.Print.BLL
{
	/// <summary>
	/// 订单主表
	/// </summary>
	public class order_info
	{
		/// <summary>
		/// Readonly and per instance, so each order_info BLL object talks to its own data-access
		/// object.
		/// </summary>
		private readonly Telverel.Print.DAL.order_info dal=new Telverel.Print.DAL.order_info();
		public order_info()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string orderinfoId)
		{
			return dal.Exists(orderinfoId);
		}
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(Telverel.Print.Model.order_info model)
        {
            // Add returns nothing, unlike Update and Delete, which hand back the data layer's
            // bool.
            dal.Add(model);
        }
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Telverel.Print.Model.order_info model)
		{
			return dal.Update(model);
		}
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool UpdateOrder_snWhere(Telverel.Print.Model.order_info model)
        {
            // UpdateOrder_snWhere and UpdateOrder_snWhere1 both forward the whole model. Which
            // fields each writes and how each selects rows is decided in the data layer, not here.
            return dal.UpdateOrder_snWhere(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool UpdateOrder_snWhere1(Telverel.Print.Model.order_info model)
        {
            return dal.UpdateOrder_snWhere1(model);
        }

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string orderinfoId)
		{
			
			return dal.Delete(orderinfoId);
		}
        /// <summary>
        /// 批量删除一批数据
        /// </summary>
        public bool DeleteWhere(string StrWhere)
        {
            
            // The condition text goes down unchanged, and this layer makes no check for empty
            // text.
            return dal.DeleteWhere(StrWhere);
        }
		/// <summary>
		/// 批量删除一批数据
		/// </summary>
		public bool DeleteList(string orderinfoIdlist )
		{
			return dal.DeleteList(orderinfoIdlist );
		}
        /// <summary>
        /// 批量删除一批数据
        /// </summary>
        public bool DeleteListSn(string orderinfoIdlist)
        {
            return dal.DeleteListSn(orderinfoIdlist);
        }

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Telverel.Print.Model.order_info GetModel(string orderinfoId)
		{
			
			return dal.GetModel(orderinfoId);
		}
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Telverel.Print.Model.order_info GetModelSql(string order_sn,string urlid)
        {

            // Looks up by two keys, order number and UrlID, forwarded together. The result is not
            // cached, unlike GetModelByCache, which keys on orderinfoId alone.
            return dal.GetModelSql(order_sn,urlid);
        }

		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public Telverel.Print.Model.order_info GetModelByCache(string orderinfoId)
		{
			
			// For example, orderinfoId "A12" gives the key "order_infoModel-A12".
			string CacheKey = "order_infoModel-" + orderinfoId;
			object objModel = DataCache.GetCache(CacheKey);
			if (objModel == null)
			{
				try
				{
					// Only a cache miss queries the database. A null result is not stored, so
					// lookups of absent ids reach the database on every call. A
					// ConfigurationErrorsException from reading ModelCache is swallowed, so the
					// model loaded just before is still returned, only uncached. Other exceptions
					// propagate to the caller.
					objModel = dal.GetModel(orderinfoId);
					if (objModel != null)
					{
						int ModelCache = ConfigHelper.GetConfigInt("ModelCache");
						DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch(System.Configuration.ConfigurationErrorsException){}
			}
			return (Telverel.Print.Model.order_info)objModel;
		}

        /// <summary>
        /// 批量批印
        /// </summary>
        public DataSet GetListView(string strWhere)
        {
            return dal.GetListView(strWhere);
        }
        /// <summary>
        /// 批量批印导工导出
        /// </summary>
        public DataSet GetListViewtoXls(string strWhere)
        {
            return dal.GetListViewtoXls(strWhere);
        }
        /// <summary>
        /// 批量列表
        /// </summary>
        public DataSet GetListViewPage(string strWhere, int Page, int IndexPage)
        {
            // Page and IndexPage are passed through as given. This layer does no range checking,
            // so zero or negative values reach the data layer untouched.
            return dal.GetListViewPage(strWhere, Page, IndexPage);
        }

        /// <summary>
        /// 打印数据列表
        /// </summary>
        public DataSet PrintGetList(string strWhere)
        {
            return dal.PrintGetList(strWhere);
        }

        /// <summary>
        /// 打印数据列表
        /// </summary>
        public DataSet PrintGetList(string F, string strWhere)
        {
            // Works like the one-argument overload but passes an extra F value first. The two
            // overloads share no code here.
            return dal.PrintGetList(F, strWhere);
        }                
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere);
		}

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetListDefaultSql(string filedOrder, string strWhere)
        {
            return dal.GetListDefaultSql(filedOrder, strWhere);
        }
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			return dal.GetList(Top,strWhere,filedOrder);
		}
		   /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Telverel.Print.Model.order_info> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere);
            // Tables[0] is read without a check, so the data layer must return a DataSet with at
            // least one table.
            return DataTableToList(ds.Tables[0]);
        }

        /// <summary>
        /// 更改批量打印状态
        /// </summary>
        public void UpdateBat(string strWhere)
        {
            // Returns nothing, so the caller gets no count or success flag. The overload below
            // adds an F argument.
            dal.UpdateBat(strWhere);
        }

        /// <summary>
        /// 更改批量打印状态
        /// </summary>
        public void UpdateBat(string strWhere, string F)
        {
            dal.UpdateBat(strWhere, F);
        }


		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Telverel.Print.Model.order_info> DataTableToList(DataTable dt)
		{
			List<Telverel.Print.Model.order_info> modelList = new List<Telverel.Print.Model.order_info>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				Telverel.Print.Model.order_info model;
				// Each row becomes one model, and an empty table yields an empty list, not null.
				// Every column named below must be present in dt, including the goods fields and
				// M3 to M6, or the DataTable indexer throws ArgumentException. Tables from
				// GetList, used by GetModelList and GetOrderModelList, must therefore carry all of
				// them.
				for (int n = 0; n < rowsCount; n++)
				{
					model = new Telverel.Print.Model.order_info();
					model.orderinfoId=dt.Rows[n]["orderinfoId"].ToString();
					model.user_id=dt.Rows[n]["user_id"].ToString();
                    model.UserName = dt.Rows[n]["UserName"].ToString();
					// Numeric and date columns are set only when their text is non-empty.
					// DBNull.ToString() gives "", so a null cell leaves the model property at its
					// default. Non-numeric text makes Parse throw FormatException, which ends the
					// whole mapping.
					if(dt.Rows[n]["shipping_id"].ToString()!="")
					{
						model.shipping_id=int.Parse(dt.Rows[n]["shipping_id"].ToString());
					}
                    model.UrlID = dt.Rows[n]["UrlID"].ToString();
					if(dt.Rows[n]["pay_id"].ToString()!="")
					{
						model.pay_id=int.Parse(dt.Rows[n]["pay_id"].ToString());
					}
					if(dt.Rows[n]["order_id"].ToString()!="")
					{
						model.order_id=int.Parse(dt.Rows[n]["order_id"].ToString());
					}
					model.order_sn=dt.Rows[n]["order_sn"].ToString();
					if(dt.Rows[n]["order_status"].ToString()!="")
					{
						model.order_status=int.Parse(dt.Rows[n]["order_status"].ToString());
					}
					if(dt.Rows[n]["shipping_status"].ToString()!="")
					{
						model.shipping_status=int.Parse(dt.Rows[n]["shipping_status"].ToString());
					}
					model.composite_status=dt.Rows[n]["composite_status"].ToString();
					if(dt.Rows[n]["pay_status"].ToString()!="")
					{
						model.pay_status=int.Parse(dt.Rows[n]["pay_status"].ToString());
					}
					model.consignee=dt.Rows[n]["consignee"].ToString();
					model.country=dt.Rows[n]["country"].ToString();
					model.province=dt.Rows[n]["province"].ToString();
					model.city=dt.Rows[n]["city"].ToString();
					model.district=dt.Rows[n]["district"].ToString();
					model.address=dt.Rows[n]["address"].ToString();
					model.zipcode=dt.Rows[n]["zipcode"].ToString();
					model.tel=dt.Rows[n]["tel"].ToString();
					model.mobile=dt.Rows[n]["mobile"].ToString();
					model.email=dt.Rows[n]["email"].ToString();
					model.best_time=dt.Rows[n]["best_time"].ToString();
					model.sign_building=dt.Rows[n]["sign_building"].ToString();
					model.postscript=dt.Rows[n]["postscript"].ToString();
					model.shipping_name=dt.Rows[n]["shipping_name"].ToString();
					model.pay_name=dt.Rows[n]["pay_name"].ToString();
					model.how_oos=dt.Rows[n]["how_oos"].ToString();
					model.how_surplus=dt.Rows[n]["how_surplus"].ToString();
					model.inv_payee=dt.Rows[n]["inv_payee"].ToString();
					model.inv_content=dt.Rows[n]["inv_content"].ToString();
					if(dt.Rows[n]["goods_amount"].ToString()!="")
					{
						// decimal.Parse uses the current culture, so how a value such as "12.50"
						// is read depends on the thread's decimal separator.
						model.goods_amount=decimal.Parse(dt.Rows[n]["goods_amount"].ToString());
					}
                    // shipping_fee alone is set explicitly to 0 when empty, rather than left at
                    // the model default. It is therefore always a definite number after mapping.
                    if (dt.Rows[n]["shipping_fee"].ToString() != "")
					{
                        model.shipping_fee = decimal.Parse(dt.Rows[n]["shipping_fee"].ToString());
					}	
                    else model.shipping_fee = 0;
					if(dt.Rows[n]["insure_fee"].ToString()!="")
					{
						model.insure_fee=decimal.Parse(dt.Rows[n]["insure_fee"].ToString());
					}
					if(dt.Rows[n]["pay_fee"].ToString()!="")
					{
						model.pay_fee=decimal.Parse(dt.Rows[n]["pay_fee"].ToString());
					}
					if(dt.Rows[n]["pack_fee"].ToString()!="")
					{
						model.pack_fee=decimal.Parse(dt.Rows[n]["pack_fee"].ToString());
					}
					if(dt.Rows[n]["money_paid"].ToString()!="")
					{
						model.money_paid=decimal.Parse(dt.Rows[n]["money_paid"].ToString());
					}
					if(dt.Rows[n]["surplus"].ToString()!="")
					{
						model.surplus=decimal.Parse(dt.Rows[n]["surplus"].ToString());
					}
					if(dt.Rows[n]["integral"].ToString()!="")
					{
						model.integral=int.Parse(dt.Rows[n]["integral"].ToString());
					}
					if(dt.Rows[n]["bonus"].ToString()!="")
					{
						model.bonus=decimal.Parse(dt.Rows[n]["bonus"].ToString());
					}
					if(dt.Rows[n]["integral_money"].ToString()!="")
					{
						model.integral_money=decimal.Parse(dt.Rows[n]["integral_money"].ToString());
					}
					if(dt.Rows[n]["order_amount"].ToString()!="")
					{
						model.order_amount=decimal.Parse(dt.Rows[n]["order_amount"].ToString());
					}
					if(dt.Rows[n]["add_time"].ToString()!="")
					{
						// DateTime.Parse also follows the current culture, so date text written in
						// another format throws or is read with day and month swapped.
						model.add_time=DateTime.Parse(dt.Rows[n]["add_time"].ToString());
					}
					if(dt.Rows[n]["confirm_time"].ToString()!="")
					{
						model.confirm_time=DateTime.Parse(dt.Rows[n]["confirm_time"].ToString());
					}
					if(dt.Rows[n]["pay_time"].ToString()!="")
					{
						model.pay_time=DateTime.Parse(dt.Rows[n]["pay_time"].ToString());
					}
					if(dt.Rows[n]["shipping_time"].ToString()!="")
					{
						model.shipping_time=DateTime.Parse(dt.Rows[n]["shipping_time"].ToString());
					}
					model.invoice_no=dt.Rows[n]["invoice_no"].ToString();
					model.extension_code=dt.Rows[n]["extension_code"].ToString();
					if(dt.Rows[n]["extension_id"].ToString()!="")
					{
						model.extension_id=int.Parse(dt.Rows[n]["extension_id"].ToString());
					}
					model.to_buyer=dt.Rows[n]["to_buyer"].ToString();
					model.pay_note=dt.Rows[n]["pay_note"].ToString();
					model.inv_type=dt.Rows[n]["inv_type"].ToString();
					if(dt.Rows[n]["tax"].ToString()!="")
					{
						model.tax=decimal.Parse(dt.Rows[n]["tax"].ToString());
					}
					if(dt.Rows[n]["is_separate"].ToString()!="")
					{
						model.is_separate=int.Parse(dt.Rows[n]["is_separate"].ToString());
					}
					if(dt.Rows[n]["parent_id"].ToString()!="")
					{
						model.parent_id=int.Parse(dt.Rows[n]["parent_id"].ToString());
					}
					if(dt.Rows[n]["discount"].ToString()!="")
					{
						model.discount=decimal.Parse(dt.Rows[n]["discount"].ToString());
					}
					// PrintDate follows the same empty check, so an order with no print date keeps
					// the model default.
					if(dt.Rows[n]["PrintDate"].ToString()!="")
					{
						model.PrintDate=DateTime.Parse(dt.Rows[n]["PrintDate"].ToString());
					}
					model.OrderFrom=dt.Rows[n]["OrderFrom"].ToString();
                    // These goods columns and goodsList are copied as plain strings onto the order
                    // model. Order rows mapped here therefore carry line-item text beside the
                    // header fields.
                    model.formated_subtotal = dt.Rows[n]["formated_subtotal"].ToString();
                    model.goods_attr = dt.Rows[n]["goods_attr"].ToString();
                    model.goods_name = dt.Rows[n]["goods_name"].ToString();
                    model.goods_price = dt.Rows[n]["goods_price"].ToString();
                    model.goods_number = dt.Rows[n]["goods_number"].ToString();
                    model.goods_sn = dt.Rows[n]["goods_sn"].ToString();
                    model.goodsList = dt.Rows[n]["goodsList"].ToString();
                    model.M5 = dt.Rows[n]["M5"].ToString();
                    model.M6 = dt.Rows[n]["M6"].ToString();
                    model.M3 = dt.Rows[n]["M3"].ToString();
                    model.M4 = dt.Rows[n]["M4"].ToString();
                    model.order_note10 = dt.Rows[n]["order_note10"].ToString();
					modelList.Add(model);
				}
			}
			return modelList;
		}

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetAllList()
        {
            // Uses an empty condition, so the result is whatever the data layer returns with no
            // filter.
            return GetList("");
        }
        /// <summary>
        /// 获得订单列表
        /// </summary>
        public DataSet GetOrderList(string order_sn)
        {
            return dal.GetOrderList(order_sn);
        }
        /// <summary>
        /// 获得订单列表
        /// </summary>
        public List<Telverel.Print.Model.order_info> GetOrderModelList(string order_sn)
        {
            // A non-empty order_sn is wrapped as order_sn in (...), so the caller must pass values
            // already in IN-list form. For example, "'A1','A2'" gives order_sn in ('A1','A2'). An
            // empty string gives an empty condition, the same as GetAllList. The rows are then
            // mapped through DataTableToList.
            return DataTableToList(dal.GetList(order_sn != "" ? "order_sn in (" + order_sn + ")" : "").Tables[0]);
        }
        /// <summary>
        /// 获得订单列表
        /// </summary>
        public FastReportNet.ReportDataTable GetOrderListfrx(string order_sn,string DataTableName)
        {
            // These report-table overloads pass the order numbers and the table name down
            // unchanged. The three-argument form adds a SQL string, which is also forwarded as is.
            return dal.GetOrderListfrx(order_sn,DataTableName);
        }
        /// <summary>
        /// 获得订单列表
        /// </summary>
        public FastReportNet.ReportDataTable GetOrderListfrx(string order_sn, string DataTableName,string SQL)
        {
            return dal.GetOrderListfrx(order_sn, DataTableName, SQL);
        }
        #endregion
    }
}
