using System;

namespace Telverel.Print.Model
{
    /// <summary>
    /// 订单商品信息
    /// </summary>
    [Serializable]
    public class order_goods
    {
        /// <summary>
        /// order_id starts as "0" while every other string starts as null, so code that tells a set
        /// order_id from an unset one must compare with "0" rather than null.
        /// </summary>
        public order_goods()
        { }

        /// <summary>
        /// Nullable; rows without a number keep this without a value.
        /// </summary>
        public int? xuhao { get; set; }

        /// <summary>
        /// 订单内商品ID
        /// </summary>
        public string rec_id { get; set; }

        /// <summary>
        /// URLID
        /// </summary>
        public string UrlID { get; set; }

        /// <summary>
        /// Image paths are stored as given, with no check.
        /// </summary>
        public string goods_thumb { get; set; }
        public string goods_img { get; set; }

        /// <summary>
        /// 遇到订单分仓后 为Add Order SN 
        /// </summary>
        public string order_sn { get; set; }

        /// <summary>
        /// 订单ID
        /// </summary>
        public string orderinfoId { get; set; }
        /// <summary>
        /// Defaults to "0" instead of null, so an unset value reads as "0"; the auto-property
        /// initializer needs C# 6 or later to build.
        /// </summary>
        public string order_id { get; set; } = "0";

        /// <summary>
        /// 商品名称
        /// </summary>
        public string goods_name { get; set; }

        /// <summary>
        /// 商品编码
        /// </summary>
        public string goods_sn { get; set; }

        /// <summary>
        /// 购买数量
        /// </summary>
        public string goods_number { get; set; }

        /// <summary>
        /// 市场价格
        /// </summary>
        public string market_price { get; set; }

        /// <summary>
        /// 销售价格
        /// </summary>
        public string goods_price { get; set; }

        /// <summary>
        /// 商品属性
        /// </summary>
        public string goods_attr { get; set; }

        /// <summary>
        /// 发货数量
        /// </summary>
        public string send_number { get; set; }

        /// <summary>
        /// 是否实物
        /// </summary>
        public string is_real { get; set; }

        /// <summary>
        /// 扩展代码
        /// </summary>
        public string extension_code { get; set; }

        /// <summary>
        /// 父分类ID
        /// </summary>
        public string parent_id { get; set; }

        /// <summary>
        /// 是赠品
        /// </summary>
        public string is_gift { get; set; }

        /// <summary>
        /// 商品属性ID
        /// </summary>
        public string goods_attr_id { get; set; }

        /// <summary>
        /// 订单小计
        /// </summary>
        public string formated_subtotal { get; set; }

        /// <summary>
        /// 供货商名称
        /// </summary>
        public string suppliers_name { get; set; }

        /// <summary>
        /// 订单商品备注1
        /// </summary>
        public string Ogm1 { get; set; }

        /// <summary>
        /// 订单商品备注2
        /// </summary>
        public string Ogm2 { get; set; }

        /// <summary>
        /// 订单商品备注3
        /// </summary>
        public string Ogm3 { get; set; }

        /// <summary>
        /// 订单商品备注4
        /// </summary>
        public string Ogm4 { get; set; }
    }
}
