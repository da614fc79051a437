/*
 * Serializable property bag that pairs pmid and SMid with a nullable shipping_id; it stores values
 * only.
 */
using System;

namespace Telverel.Print.Model
{
    /// <summary>
    /// PrintModel:实体类(属性申明)。
    /// </summary>
    [Serializable]

    public class PrintModel
    {
        public PrintModel()
        { }
        public string pmid { set; get; }
        public string SMid { set; get; }
        public int? shipping_id { set; get; }
    }
}
