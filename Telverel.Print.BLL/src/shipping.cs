/*
 * Business layer for shipping methods. It forwards to a private data-access object for lookups,
 * updates and views, caches single models in GetModelByCache, and maps rows to shipping models in
 * DataTableToList for GetModelList. Updatesql and its parameterless form both end in the data
 * layer's UpdateSQL, the latter with an empty string. GetAllList calls GetList with an empty
 * condition.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Telverel.Print.Model;
namespace Telverel.Print.BLL
{
	/// <summary>
	/// 配送方式表
	/// </summary>
    public class shipping
    {
        /// <summary>
        /// Readonly, with one instance per BLL object.
        /// </summary>
        private readonly Telverel.Print.DAL.shipping dal = new Telverel.Print.DAL.shipping();
        public shipping()
        { }
        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(int shipping_id)
        {
            return dal.Exists(shipping_id);
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(Telverel.Print.Model.shipping model)
        {
            dal.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Telverel.Print.Model.shipping model)
        {
            return dal.Update(model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int shipping_id)
        {

            return dal.Delete(shipping_id);
        }
        /// <summary>
        /// 批量删除一批数据
        /// </summary>
        public bool DeleteList(string shipping_idlist)
        {
            return dal.DeleteList(shipping_idlist);
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Telverel.Print.Model.shipping GetModel(int shipping_id)
        {

            return dal.GetModel(shipping_id);
        }

        /// <summary>
        /// 得到一个对象实体，从缓存中
        /// </summary>
        public Telverel.Print.Model.shipping GetModelByCache(int shipping_id)
        {

            // For example, shipping_id 4 gives the key "shippingModel-4".
            string CacheKey = "shippingModel-" + shipping_id;
            object objModel = DataCache.GetCache(CacheKey);
            if (objModel == null)
            {
                try
                {
                    // Only a cache miss queries the database. A null result is not stored, so
                    // absent ids reach the database every time. A ConfigurationErrorsException
                    // while reading ModelCache is swallowed, and the loaded model is returned
                    // without caching. Other exceptions propagate.
                    objModel = dal.GetModel(shipping_id);
                    if (objModel != null)
                    {
                        int ModelCache = ConfigHelper.GetConfigInt("ModelCache");
                        DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
                    }
                }
                catch (System.Configuration.ConfigurationErrorsException) { }
            }
            return (Telverel.Print.Model.shipping)objModel;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return dal.GetList(strWhere);
        }
        /// <summary>
        /// 执行更新
        /// </summary>
        public bool Updatesql(string strWhere)
        {
            // The public name is Updatesql, but it calls the data layer's UpdateSQL, passing the
            // text unchanged and returning its bool.
            return dal.UpdateSQL(strWhere);
        }
        /// <summary>
        /// shipping 对应数据
        /// </summary>
        public DataSet GetListShping(string strWhere)
        {
            return dal.GetListShping(strWhere);
        }
        /// <summary>
        /// shipping 数据表配置
        /// </summary>
        public DataSet GetListView(string strWhere)
        {
            return dal.GetListView(strWhere);
        }
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            return dal.GetList(Top, strWhere, filedOrder);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Telverel.Print.Model.shipping> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere);
            // Reads Tables[0] without a check, so the data layer must return at least one table.
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Telverel.Print.Model.shipping> DataTableToList(DataTable dt)
        {
            List<Telverel.Print.Model.shipping> modelList = new List<Telverel.Print.Model.shipping>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                Telverel.Print.Model.shipping model;
                // An empty table gives an empty list. Every column named below must exist in dt or
                // the indexer throws, so GetList's table must include the template columns as well
                // as the shipping ones.
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new Telverel.Print.Model.shipping();
                    // shipping_id is the only parsed column. It is set only when non-empty, so a
                    // null id leaves the model default. Non-numeric text throws FormatException.
                    if (dt.Rows[n]["shipping_id"].ToString() != "")
                    {
                        model.shipping_id = int.Parse(dt.Rows[n]["shipping_id"].ToString());
                    }
                    model.shipping_code = dt.Rows[n]["shipping_code"].ToString();
                    model.shipping_name = dt.Rows[n]["shipping_name"].ToString();
                    model.shipping_desc = dt.Rows[n]["shipping_desc"].ToString();

                    // All remaining columns are copied as strings, so a DBNull cell becomes "".
                    // ModelName, ModelFileName, ModelPrefix, SMid and Sequence use the same column
                    // names as SendModel rows. Sequen is a separate column, read alongside
                    // Sequence.
                    model.insure = dt.Rows[n]["insure"].ToString();
                    model.ModelName = dt.Rows[n]["ModelName"].ToString();
                    model.ModelFileName = dt.Rows[n]["ModelFileName"].ToString();
                    model.ModelPrefix = dt.Rows[n]["ModelPrefix"].ToString();
                    model.Sequen = dt.Rows[n]["Sequen"].ToString();
                    model.SMid = dt.Rows[n]["SMid"].ToString();
                    model.Sequence = dt.Rows[n]["Sequence"].ToString();
                    model.fhdName = dt.Rows[n]["fhdName"].ToString();
                    model.fdhTitle = dt.Rows[n]["fdhTitle"].ToString();
                    model.m1 = dt.Rows[n]["m1"].ToString();
                    model.m2 = dt.Rows[n]["m2"].ToString();
                    model.m3 = dt.Rows[n]["m3"].ToString();
                    model.KeyCode = dt.Rows[n]["KeyCode"].ToString();
                    modelList.Add(model);
                }
            }
            return modelList;
        }
        /// <summary>
        /// The parameterless form passes an empty string, so the data layer receives "" as its
        /// strWhere.
        /// </summary>
        public bool Updatesql()
        {
            return Updatesql("");
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetAllList()
        {
            // Uses an empty condition, so the result is whatever the data layer returns
            // unfiltered.
            return GetList("");
        }
        #endregion  BasicMethod
    }
}
