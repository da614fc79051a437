/*
 * Serializable data holder for one shipping method, with its delivery-note template and
 * printer-keyword settings; it stores values and runs no logic.
 */
using System;

namespace Telverel.Print.Model
{
    /// <summary>
    /// Shipping配送方式实体类
    /// </summary>
    [Serializable]
    public class shipping
    {
        public shipping()
        { }
        /// <summary>
        /// Sequence and Sequen are two independent properties; setting one leaves the other
        /// unchanged.
        /// </summary>
        public string Sequence { get; set; }
        /// <summary>
        /// shipping_id is a non-nullable int and starts at 0, unlike the nullable shipping_id in
        /// PrintModel and order_info, so copying a value from those into this one needs a null
        /// check.
        /// </summary>
        public int shipping_id { set; get; }
        public string shipping_code { set; get; }
        public string shipping_name { set; get; }
        public string shipping_desc { set; get; }
        public string insure { set; get; }
        /// <summary>
        /// 送货单名称
        /// </summary>
        public string ModelName { set; get; }
        /// <summary>
        /// 送货单模板文件名称
        /// </summary>
        public string ModelFileName { set; get; }
        /// <summary>
        /// 单号前缀
        /// </summary>
        public string ModelPrefix { set; get; }
        public string Sequen { set; get; }
        /// <summary>
        /// 送货单模块ID
        /// </summary>
        public string SMid { set; get; }
        /// <summary>
        /// 快递单名称
        /// </summary>
        public string fhdName { get; set; }
        /// <summary>
        /// 快递单标题
        /// </summary>
        public string fdhTitle { get; set; }
        public string m1 { get; set; }
        public string m2 { get; set; }
        public string m3 { get; set; }
        /// <summary>
        /// 指定打印机关键字
        /// </summary>
        public string KeyCode { get; set; }
    }
}
