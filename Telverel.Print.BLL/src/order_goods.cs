/*
 * Business-layer wrapper for order line items. Most methods pass straight to a private data-access
 * object. GetModelByCache adds a read-through cache, and DataTableToList maps table rows onto
 * order_goods models. Deletion comes in three forms: by a raw condition, by an id list and by an
 * Sn list. The print methods hand strWhere, a top value and a table name through unchanged to
 * build report tables. GetModelList and GetAllList both start from GetList.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Telverel.Print.Model;
namespace Telverel.Print.BLL
{
	/// <summary>
	/// 订单商品表
	/// </summary>
	public class order_goods
	{
		/// <summary>
		/// Created per instance and readonly, so nothing is shared between instances except what
		/// the cache holds.
		/// </summary>
		private readonly Telverel.Print.DAL.order_goods dal=new Telverel.Print.DAL.order_goods();
		public order_goods()
		{}
		#region  BasicMethod

        /// <summary>
        /// 最大ID
        /// </summary>
        public int GetMaxId()
        {
            return dal.GetMaxId();
        }
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int rec_id)
		{
			return dal.Exists(rec_id);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Telverel.Print.Model.order_goods model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Telverel.Print.Model.order_goods model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int rec_id)
		{
			
			return dal.Delete(rec_id);
		}
        /// <summary>
        /// 批量删除一批数据
        /// </summary>
        public bool DeleteWhere(string StrWhere)
        {

            // The condition text is forwarded as is, and this layer neither checks nor wraps it.
            // An empty or malformed condition behaves however the data layer treats it.
            return dal.DeleteWhere(StrWhere);
        }
		/// <summary>
		/// 批量删除一批数据
		/// </summary>
		public bool DeleteList(string rec_idlist )
		{
			return dal.DeleteList(rec_idlist );
		}
        /// <summary>
        /// 根据Sn批量删除一批数据
        /// </summary>
        public bool DeleteListSn(string rec_idlist)
        {
            return dal.DeleteListSn(rec_idlist);
        }


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Telverel.Print.Model.order_goods GetModel(int rec_id)
		{
			
			return dal.GetModel(rec_id);
		}
        /// <summary>
        /// 订单商品列表
        /// </summary>
        public DataSet PrintOrderList(string strWhere)
        {
            return dal.PrintOrderList(strWhere);
        }
        /// <summary>
        /// Both report methods forward their three strings unchanged and return the data layer's
        /// report table. PrintOrderListFrxFoot differs only in which data-layer call it makes.
        /// </summary>
        public FastReportNet.ReportDataTable PrintOrderListFrx(string strWhere, string strTop, string DataTableName)
        {
            return dal.PrintOrderListFrx(strWhere, strTop,DataTableName);
        }
        public FastReportNet.ReportDataTable PrintOrderListFrxFoot(string strWhere, string strtop,string DataTableName)
        {
            return dal.PrintOrderListFrxFoot(strWhere,strtop, DataTableName);
        }

		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public Telverel.Print.Model.order_goods GetModelByCache(int rec_id)
		{
			
			// The key is the prefix plus the numeric id, so rec_id 15 gives "order_goodsModel-15".
			string CacheKey = "order_goodsModel-" + rec_id;
			object objModel = DataCache.GetCache(CacheKey);
			if (objModel == null)
			{
				try
				{
					// This is a read-through on a cache miss. A null result is not stored, so
					// absent ids hit the database on each call. A ConfigurationErrorsException
					// from the ModelCache setting is swallowed, and the freshly loaded model is
					// returned without being cached. Other exceptions propagate to the caller.
					objModel = dal.GetModel(rec_id);
					if (objModel != null)
					{
						int ModelCache = ConfigHelper.GetConfigInt("ModelCache");
						DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch(System.Configuration.ConfigurationErrorsException){}
			}
			return (Telverel.Print.Model.order_goods)objModel;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere);
		}

        /// <summary>
        /// 获得数据列表(商品编辑列表)
        /// </summary>
        public DataSet GetListEdit(string strWhere)
        {
            return dal.GetListEdit(strWhere);
        }
        /// <summary>
        /// 获得数据列表(商品列表)
        /// </summary>
        public DataSet GetListView(string strWhere)
        {
            return dal.GetListView(strWhere);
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
		public List<Telverel.Print.Model.order_goods> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Takes the first table of the returned DataSet, so the data layer must return at
			// least one table or Tables[0] throws.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Telverel.Print.Model.order_goods> DataTableToList(DataTable dt)
		{
			List<Telverel.Print.Model.order_goods> modelList = new List<Telverel.Print.Model.order_goods>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				Telverel.Print.Model.order_goods model;
				// Every column named below must exist in dt, or the DataTable indexer throws. An
				// empty table gives an empty list rather than null.
				for (int n = 0; n < rowsCount; n++)
				{
					model = new Telverel.Print.Model.order_goods();
					// rec_id is kept as text here, although the lookup methods take it as an int.
					// Most columns are copied as strings, so a DBNull cell becomes an empty
					// string.
					model.rec_id=dt.Rows[n]["rec_id"].ToString();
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
                    model.UrlID = dt.Rows[n]["UrlID"].ToString();
					model.goods_img=dt.Rows[n]["goods_img"].ToString();
					model.goods_thumb=dt.Rows[n]["goods_thumb"].ToString();
					// xuhao is the only parsed column. It is set only when the text is non-empty,
					// so otherwise the model keeps its default. Non-numeric text throws
					// FormatException.
					if(dt.Rows[n]["xuhao"].ToString()!="")
					{
						model.xuhao=int.Parse(dt.Rows[n]["xuhao"].ToString());
					}
					// The row columns are named ogM1 to ogM4, while the model properties are Ogm1
					// to Ogm4.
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
        public DataSet GetAllList()
        {
            return GetList("");
        }
		#endregion  BasicMethod
	}
}
