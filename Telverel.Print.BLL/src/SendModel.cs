/*
 * Business-layer wrapper for send-template records. Each method forwards to a private data-access
 * object of the same name. The layer adds two things of its own: a read-through cache in
 * GetModelByCache, and DataTableToList, which turns the rows returned by GetList into SendModel
 * objects. GetModelList chains GetList and DataTableToList, and GetAllList reuses GetList with an
 * empty condition.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Telverel.Print.Model;
namespace Telverel.Print.BLL
{
	/// <summary>
	/// SendModel
	/// </summary>
	public class SendModel
	{
		/// <summary>
		/// Each BLL instance builds and owns its own data-access object, and readonly keeps it from
		/// being replaced after construction.
		/// </summary>
		private readonly Telverel.Print.DAL.SendModel dal=new Telverel.Print.DAL.SendModel();
		public SendModel()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string SMid)
		{
			return dal.Exists(SMid);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Telverel.Print.Model.SendModel model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Telverel.Print.Model.SendModel model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string SMid)
		{
			
			return dal.Delete(SMid);
		}
		/// <summary>
		/// 批量删除一批数据
		/// </summary>
		public bool DeleteList(string SMidlist )
		{
			return dal.DeleteList(SMidlist );
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Telverel.Print.Model.SendModel GetModel(string SMid)
		{
			
			return dal.GetModel(SMid);
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public Telverel.Print.Model.SendModel GetModelByCache(string SMid)
		{
			
			// The key joins a fixed prefix with the id, so SMid "7" becomes "SendModelModel-7".
			// The other classes here use different prefixes, so their entries do not collide with
			// these.
			string CacheKey = "SendModelModel-" + SMid;
			object objModel = DataCache.GetCache(CacheKey);
			if (objModel == null)
			{
				try
				{
					// Only a cache miss reaches the database, and only a non-null result is
					// stored. A lookup for an absent id therefore queries again on every call and
					// returns null. A ConfigurationErrorsException while reading ModelCache is
					// swallowed, so the model loaded here is still returned, just not cached.
					objModel = dal.GetModel(SMid);
					if (objModel != null)
					{
						int ModelCache = ConfigHelper.GetConfigInt("ModelCache");
						DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch(System.Configuration.ConfigurationErrorsException){}
			}
			return (Telverel.Print.Model.SendModel)objModel;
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
        public DataSet GetDefList(string strF)
        {
            return dal.GetDefList(strF);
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
		public List<Telverel.Print.Model.SendModel> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Telverel.Print.Model.SendModel> DataTableToList(DataTable dt)
		{
			List<Telverel.Print.Model.SendModel> modelList = new List<Telverel.Print.Model.SendModel>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				Telverel.Print.Model.SendModel model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new Telverel.Print.Model.SendModel();
					model.SMid=dt.Rows[n]["SMid"].ToString();
					model.ModelName=dt.Rows[n]["ModelName"].ToString();
					model.ModelFileName=dt.Rows[n]["ModelFileName"].ToString();
					model.ModelPrefix=dt.Rows[n]["ModelPrefix"].ToString();
					model.Sequence=dt.Rows[n]["Sequence"].ToString();
					// PrintType and IsTag are parsed only when the cell text is non-empty, and a
					// DBNull cell also gives "". A null column therefore leaves the model's
					// default value. Non-numeric text makes int.Parse throw FormatException, which
					// ends the whole mapping.
					if(dt.Rows[n]["PrintType"].ToString()!="")
					{
						model.PrintType=int.Parse(dt.Rows[n]["PrintType"].ToString());
					}
					if(dt.Rows[n]["IsTag"].ToString()!="")
					{
						model.IsTag=int.Parse(dt.Rows[n]["IsTag"].ToString());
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
