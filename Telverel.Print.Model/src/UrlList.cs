/*
 * Serializable, partial record of one web entry with contact and shipping details: URL, site,
 * login name and password, code type, consignee, phones, postal code, address parts, six memo
 * slots, unit and two auto-count values. Every property only reads or writes its own private
 * field, with no checks, conversions or links between fields. Any value, including null or empty,
 * is kept exactly as given.
 */
using System;
namespace Telverel.Print.Model
{
	/// <summary>
	/// UrlList:实体类
	/// </summary>
	[Serializable]
	public partial class UrlList
	{
		/// <summary>
		/// The empty constructor leaves every string null, UpdateDate null and Strtype at 0 until
		/// callers assign them.
		/// </summary>
		public UrlList()
		{}
        /// <summary>
        /// isAutoCount and AutoCount use separate fields, so setting one never changes the other.
        /// </summary>
        private string _isautocount;
        public string isAutoCount
        {
            get { return _isautocount; }
            set { _isautocount = value; }
        }
		#region Model
		private string _urlid;
		private string _website;
		private string _url;
		private int? _cat_id;
		private string _password;
		/// <summary>
		/// Nullable, so a record that was never updated can hold null rather than a default date.
		/// </summary>
		private DateTime? _updatedate;
		private string _codetype;
		/// <summary>
		/// Unlike most fields this int is not nullable, so an unset value reads as 0 and cannot be
		/// told apart from an explicit 0.
		/// </summary>
		private int _strtype;
		private string _username;
		private string _consignee;
		private string _mobile;
		private string _tel;
		private string _zipcode;
		private string _address;
		private string _memo1;
		private string _memo2;
		private string _memo3;
		private string _memo4;
		private string _memo5;
		private string _memo6;
		/// <summary>
		/// 国家
		/// </summary>
		private string _country;
		public string UrlID
		{
			set{ _urlid=value;}
			get{return _urlid;}
		}
		public string WebSite
		{
			set{ _website=value;}
			get{return _website;}
		}
		public string Url
		{
			set{ _url=value;}
			get{return _url;}
		}
		public string PassWord
		{
			set{ _password=value;}
			get{return _password;}
		}
		public DateTime? UpdateDate
		{
			set{ _updatedate=value;}
			get{return _updatedate;}
		}
		public string CodeType
		{
			set{ _codetype=value;}
			get{return _codetype;}
		}
		public string UserName
		{
			set{ _username=value;}
			get{return _username;}
		}
        public int Strtype
        {
            set { _strtype = value; }
            get { return _strtype; }
        }
		/// <summary>
		/// 发货人
		/// </summary>
		public string consignee
		{
			set{ _consignee=value;}
			get{return _consignee;}
		}
		/// <summary>
		/// 手机号
		/// </summary>
		public string mobile
		{
			set{ _mobile=value;}
			get{return _mobile;}
		}
		/// <summary>
		/// 电话
		/// </summary>
		public string tel
		{
			set{ _tel=value;}
			get{return _tel;}
		}
		/// <summary>
		/// 邮编
		/// </summary>
		public string zipcode
		{
			set{ _zipcode=value;}
			get{return _zipcode;}
		}
		/// <summary>
		/// 地址
		/// </summary>
		public string address
		{
			// country, province, city and district are stored apart, and nothing here joins them
			// into address or checks that they agree with it.
			set{ _address=value;}
			get{return _address;}
		}
		/// <summary>
		/// Memo1 to Memo6 are free-text slots whose meaning is not fixed in this class.
		/// </summary>
		public string Memo1
		{
			set{ _memo1=value;}
			get{return _memo1;}
		}
		public string Memo2
		{
			set{ _memo2=value;}
			get{return _memo2;}
		}
		public string Memo3
		{
			set{ _memo3=value;}
			get{return _memo3;}
		}
		public string Memo4
		{
			set{ _memo4=value;}
			get{return _memo4;}
		}
		public string Memo5
		{
			set{ _memo5=value;}
			get{return _memo5;}
		}
		public string Memo6
		{
			set{ _memo6=value;}
			get{return _memo6;}
		}
		/// <summary>
		/// 国家
		/// </summary>
		public string country
		{
			set{ _country=value;}
			get{return _country;}
		}
		/// <summary>
		/// 区(县)
		/// </summary>
		private string _district;
		public string district
		{
			set{ _district=value;}
			get{return _district;}
		}
		/// <summary>
		/// 市
		/// </summary>
		private string _city;
		public string city
		{
			set{ _city=value;}
			get{return _city;}
		}
		/// <summary>
		/// 省
		/// </summary>
		private string _province;
		public string province
		{
			set{ _province=value;}
			get{return _province;}
		}
        public string AutoCount
        {

            get { return _autocount; }
            set { _autocount = value; }
        }
        private string _autocount;

        public string Unit
        {
            get { return _unit; }
            set { _unit = value; }
        }
        private string _unit;
		#endregion Model
	}
}
