using System;

namespace Telverel.Print.Model
{
    /// <summary>
    /// 用户信息
    /// </summary>
    [Serializable]
    public class Users
    {
        /// <summary>
        /// Every value starts as null, including the money and points fields, which are nullable so
        /// that a missing value stays distinct from zero.
        /// </summary>
        public Users()
        { }
        /// <summary>
        /// 用户ID
        /// </summary>
        public string user_id { set; get; }
        /// <summary>
        /// UrlID
        /// </summary>
        public string UrlID { set; get; }

        /// <summary>
        /// 电子邮箱
        /// </summary>
        public string email { set; get; }
        /// <summary>
        /// 会员名
        /// </summary>
        public string user_name { set; get; }

        /// <summary>
        /// 账户金额
        /// </summary>
        public decimal? user_money { set; get; }
        /// <summary>
        /// 冻结金额
        /// </summary>
        public decimal? frozen_money { set; get; }
        /// <summary>
        /// 消费积分
        /// </summary>
        public int? pay_points { set; get; }
        /// <summary>
        /// 等级积分
        /// </summary>
        public int? rank_points { set; get; }
        /// <summary>
        /// 用户呢称
        /// </summary>
        public string alias { set; get; }
        /// <summary>
        /// MSN
        /// </summary>
        public string msn { set; get; }
        /// <summary>
        /// QQ
        /// </summary>
        public string qq { set; get; }
        /// <summary>
        /// 公司电话
        /// </summary>
        public string office_phone { set; get; }
        /// <summary>
        /// 家庭电话
        /// </summary>
        public string home_phone { set; get; }
        /// <summary>
        /// 手机号码
        /// </summary>
        public string mobile_phone { set; get; }
    }
}
