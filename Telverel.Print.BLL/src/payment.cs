/*
 * Business layer for payment methods. Each method forwards to a private data-access object, with
 * two exceptions: GetModelByCache puts a read-through cache in front of GetModel, and
 * DataTableToList maps rows onto payment models for GetModelList. GetAllList calls GetList with an
 * empty condition.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Telverel.Print.Model;
namespace Telverel.Print.BLL
{
	/// <summary>
	/// 支付方式表
	/// </summary>
	public class payment
	{
		/// <summary>
		/// Readonly and created per BLL instance.
		/// </summary>
		private readonly Telverel.Print.DAL.payment dal=new Telverel.Print.DAL.payment();
		public payment()
		{}
		#region  BasicMethod
        /// <summary>
        /// Forwards to the data layer and returns its value unchanged, adding no offset or check.
        /// </summary>
        public int GetMaxId()
        {
            return dal.GetMaxId();
        }

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int pay_id)
		{
			return dal.Exists(pay_id);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Telverel.Print.Model.payment model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Telverel.Print.Model.payment model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int pay_id)
		{
			
			return dal.Delete(pay_id);
		}
		/// <summary>
		/// 批量删除一批数据
		/// </summary>
		public bool DeleteList(string pay_idlist )
		{
			return dal.DeleteList(pay_idlist );
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Telverel.Print.Model.payment GetModel(int pay_id)
		{
			
			return dal.GetModel(pay_id);
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public Telverel.Print.Model.payment GetModelByCache(int pay_id)
		{
			
			// For example, pay_id 3 gives the key "paymentModel-3".
			string CacheKey = "paymentModel-" + pay_id;
			object objModel = DataCache.GetCache(CacheKey);
			if (objModel == null)
			{
				try
				{
					// The database is queried only on a cache miss. Null results are not stored,
					// so absent ids hit the database on each call. If reading ModelCache throws
					// ConfigurationErrorsException, it is swallowed and the loaded model is
					// returned uncached.
					objModel = dal.GetModel(pay_id);
					if (objModel != null)
					{
						int ModelCache = ConfigHelper.GetConfigInt("ModelCache");
						DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch(System.Configuration.ConfigurationErrorsException){}
			}
			return (Telverel.Print.Model.payment)objModel;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere);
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
		public List<Telverel.Print.Model.payment> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Reads Tables[0] without a check, so the data layer must return at least one table.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Telverel.Print.Model.payment> DataTableToList(DataTable dt)
		{
			List<Telverel.Print.Model.payment> modelList = new List<Telverel.Print.Model.payment>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				Telverel.Print.Model.payment model;
				// An empty table gives an empty list. Each column named below must exist in dt, or
				// the indexer throws.
				for (int n = 0; n < rowsCount; n++)
				{
					model = new Telverel.Print.Model.payment();
					// Integer and decimal columns are parsed only when non-empty, so null cells
					// keep the model default. Non-numeric text throws FormatException and aborts
					// the whole list.
					if(dt.Rows[n]["pay_id"].ToString()!="")
					{
						model.pay_id=int.Parse(dt.Rows[n]["pay_id"].ToString());
					}
					model.pay_code=dt.Rows[n]["pay_code"].ToString();
					model.pay_name=dt.Rows[n]["pay_name"].ToString();
					if(dt.Rows[n]["pay_fee"].ToString()!="")
					{
						// decimal.Parse follows the current culture, so the decimal separator in
						// the stored text must match it.
						model.pay_fee=decimal.Parse(dt.Rows[n]["pay_fee"].ToString());
					}
					model.pay_desc=dt.Rows[n]["pay_desc"].ToString();
					if(dt.Rows[n]["pay_order"].ToString()!="")
					{
						model.pay_order=int.Parse(dt.Rows[n]["pay_order"].ToString());
					}
					model.pay_config=dt.Rows[n]["pay_config"].ToString();
					if(dt.Rows[n]["enabled"].ToString()!="")
					{
						model.enabled=int.Parse(dt.Rows[n]["enabled"].ToString());
					}
					if(dt.Rows[n]["is_cod"].ToString()!="")
					{
						model.is_cod=int.Parse(dt.Rows[n]["is_cod"].ToString());
					}
					if(dt.Rows[n]["is_online"].ToString()!="")
					{
						model.is_online=int.Parse(dt.Rows[n]["is_online"].ToString());
					}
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
