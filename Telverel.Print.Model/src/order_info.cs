using System;

namespace Telverel.Print.Model
{
    /// <summary>
    /// 订单信息
    /// </summary>
    [Serializable]
    public class order_info
    {
        /// <summary>
        /// Every property starts as null, and the nullable numbers and dates keep an unknown value
        /// apart from zero or the minimum date.
        /// </summary>
        public order_info()
        { }

        /// <summary>
        /// 订单ID
        /// </summary>
        public string orderinfoId { set; get; }

        /// <summary>
        /// 商店ID
        /// </summary>
        public string user_id { set; get; }

        /// <summary>
        /// 会员名
        /// </summary>
        public string UserName { set; get; }

        /// <summary>
        /// Nullable, unlike shipping.shipping_id, which is a plain int; an order with no delivery
        /// method has no value here, and comparing it with a shipping record needs a HasValue check
        /// first.
        /// </summary>
        public int? shipping_id { set; get; }

        /// <summary>
        /// URLID
        /// </summary>
        public string UrlID { set; get; }

        /// <summary>
        /// Nullable; no payment method set leaves this without a value.
        /// </summary>
        public int? pay_id { set; get; }

        /// <summary>
        /// 订单编号
        /// </summary>
        public int? order_id { set; get; }

        /// <summary>
        /// 订单号
        /// </summary>
        public string order_sn { set; get; }

        /// <summary>
        /// 订单状态：未确认，已确认，已取消，无效，退货
        /// </summary>
        public int? order_status { set; get; }

        /// <summary>
        /// 组合订单状态
        /// </summary>
        public string composite_status { set; get; }

        /// <summary>
        /// Nullable status code; an unset status stays without a value instead of reading as zero.
        /// </summary>
        public int? shipping_status { set; get; }

        /// <summary>
        /// 订单支付状态：未付款，付款中，已付款
        /// </summary>
        public int? pay_status { set; get; }

        /// <summary>
        /// 收货人姓名
        /// </summary>
        public string consignee { set; get; }

        /// <summary>
        /// 收货人国家
        /// </summary>
        public string country { set; get; }

        /// <summary>
        /// 收货人省
        /// </summary>
        public string province { set; get; }

        /// <summary>
        /// 收货人市
        /// </summary>
        public string city { set; get; }

        /// <summary>
        /// 收货人区
        /// </summary>
        public string district { set; get; }

        /// <summary>
        /// 收货人地址
        /// </summary>
        public string address { set; get; }

        /// <summary>
        /// 收货人邮编
        /// </summary>
        public string zipcode { set; get; }

        /// <summary>
        /// 收货人电话
        /// </summary>
        public string tel { set; get; }

        /// <summary>
        /// 收货人电话
        /// </summary>
        public string mobile { set; get; }

        /// <summary>
        /// 收货人Email
        /// </summary>
        public string email { set; get; }

        /// <summary>
        /// 配货时间
        /// </summary>
        public string best_time { set; get; }

        /// <summary>
        /// 街道
        /// </summary>
        public string sign_building { set; get; }

        /// <summary>
        /// 买家留言
        /// </summary>
        public string postscript { set; get; }

        /// <summary>
        /// 配送方式名称
        /// </summary>
        public string shipping_name { set; get; }

        /// <summary>
        /// 支付方式名称
        /// </summary>
        public string pay_name { set; get; }

        /// <summary>
        /// 缺货处理方式
        /// </summary>
        public string how_oos { set; get; }

        /// <summary>
        /// 使用余额
        /// </summary>
        public string how_surplus { set; get; }

        /// <summary>
        /// 发票抬头
        /// </summary>
        public string inv_payee { set; get; }

        /// <summary>
        /// 发票内容
        /// </summary>
        public string inv_content { set; get; }

        /// <summary>
        /// 商品总金额
        /// </summary>
        public decimal? goods_amount { set; get; }

        /// <summary>
        /// 配送费用
        /// </summary>
        public decimal? shipping_fee { set; get; }

        /// <summary>
        /// 保价费用
        /// </summary>
        public decimal? insure_fee { set; get; }

        /// <summary>
        /// 支付费用
        /// </summary>
        public decimal? pay_fee { set; get; }

        /// <summary>
        /// 包装费用
        /// </summary>
        public decimal? pack_fee { set; get; }

        /// <summary>
        /// The money fields are separate nullable decimals, and nothing here adds them up or checks
        /// order_amount against them, so each must be set on its own.
        /// </summary>
        public decimal? money_paid { set; get; }

        /// <summary>
        /// 使用余额
        /// </summary>
        public decimal? surplus { set; get; }

        /// <summary>
        /// 使用积分
        /// </summary>
        public int? integral { set; get; }

        /// <summary>
        /// 使用的红包金额
        /// </summary>
        public decimal? bonus { set; get; }

        /// <summary>
        /// Nullable decimal kept apart from integral, which is a whole count.
        /// </summary>
        public decimal? integral_money { set; get; }

        /// <summary>
        /// 应收款金额
        /// </summary>
        public decimal? order_amount { set; get; }

        /// <summary>
        /// 下单时间
        /// </summary>
        public DateTime? add_time { set; get; }

        /// <summary>
        /// Nullable; an order not yet confirmed keeps this without a value.
        /// </summary>
        public DateTime? confirm_time { set; get; }

        /// <summary>
        /// 付款时间
        /// </summary>
        public DateTime? pay_time { set; get; }

        /// <summary>
        /// 配货时间
        /// </summary>
        public DateTime? shipping_time { set; get; }

        /// <summary>
        /// Plain string; no format is checked.
        /// </summary>
        public string invoice_no { set; get; }

        /// <summary>
        /// Stored as given, with no check.
        /// </summary>
        public string extension_code { set; get; }

        /// <summary>
        /// Nullable; an unset value is kept distinct from zero.
        /// </summary>
        public int? extension_id { set; get; }

        /// <summary>
        /// 卖家备注
        /// </summary>
        public string to_buyer { set; get; }

        /// <summary>
        /// 付款备注
        /// </summary>
        public string pay_note { set; get; }

        /// <summary>
        /// Kept as text, with no check on the value.
        /// </summary>
        public string inv_type { set; get; }

        /// <summary>
        /// Nullable decimal; no value means none was given, not a zero tax.
        /// </summary>
        public decimal? tax { set; get; }

        /// <summary>
        /// Nullable int; nothing here limits it to a flag value.
        /// </summary>
        public int? is_separate { set; get; }

        /// <summary>
        /// Nullable; no value when the order has no parent set.
        /// </summary>
        public int? parent_id { set; get; }

        /// <summary>
        /// Nullable decimal; it is not applied to any total here.
        /// </summary>
        public decimal? discount { set; get; }

        /// <summary>
        /// 是否打印
        /// </summary>
        public int? isPrint { set; get; }

        /// <summary>
        /// 打印日期
        /// </summary>
        public DateTime? PrintDate { set; get; }

        /// <summary>
        /// 订单来源
        /// </summary>
        public string OrderFrom { set; get; }

        /// <summary>
        /// 订单小计(单个产品最小数量打印)
        /// </summary>
        public string formated_subtotal { set; get; }

        /// <summary>
        /// The goods fields on the order are strings, so quantities and prices are not parsed or
        /// checked at this level.
        /// </summary>
        public string goods_attr { set; get; }

        /// <summary>
        /// 商品名称(单个产品最小数量打印)
        /// </summary>
        public string goods_name { set; get; }

        /// <summary>
        /// 商品销售价格
        /// </summary>
        public string goods_price { set; get; }

        /// <summary>
        /// 商品购买数量
        /// </summary>
        public string goods_number { set; get; }

        /// <summary>
        /// 商品货号
        /// </summary>
        public string goods_sn { set; get; }

        /// <summary>
        /// 订单商品列表
        /// </summary>
        public string goodsList { set; get; }

        /// <summary>
        /// 相同产品合并汇总
        /// </summary>
        public string M1 { set; get; }
        /// <summary>
        /// 相同产品合并汇总
        /// </summary>
        public string M2 { set; get; }
        /// <summary>
        /// 相同产品合并汇总
        /// </summary>
        public string M3 { set; get; }
        /// <summary>
        /// 相同产品合并汇总
        /// </summary>
        public string M4 { set; get; }
        /// <summary>
        /// 相同产品合并汇总
        /// </summary>
        public string M5 { set; get; }
        /// <summary>
        /// 相同产品合并汇总
        /// </summary>
        public string M6 { set; get; }

        /// <summary>
        /// 订单延长码
        /// </summary>
        public string order_sn_ext { set; get; }

        /// <summary>
        /// 快递单号
        /// </summary>
        public string delivery_sn { set; get; }

        /// <summary>
        /// 订单备注1
        /// </summary>
        public string order_note1 { set; get; }

        /// <summary>
        /// 订单备注2
        /// </summary>
        public string order_note2 { set; get; }

        /// <summary>
        /// 订单备注3
        /// </summary>
        public string order_note3 { set; get; }

        /// <summary>
        /// 订单备注4
        /// </summary>
        public string order_note4 { set; get; }

        /// <summary>
        /// 订单备注5
        /// </summary>
        public string order_note5 { set; get; }

        /// <summary>
        /// 订单备注6
        /// </summary>
        public string order_note6 { set; get; }

        /// <summary>
        /// 订单备注7
        /// </summary>
        public string order_note7 { set; get; }

        /// <summary>
        /// 订单备注8
        /// </summary>
        public string order_note8 { set; get; }

        /// <summary>
        /// 订单备注9
        /// </summary>
        public string order_note9 { set; get; }

        /// <summary>
        /// 订单备注10
        /// </summary>
        public string order_note10 { set; get; }
    }
}
