/*
 * Holds one goods record as a mutable bag of values: each private field is read and written only
 * through its matching property, with no checks, conversions or defaults beyond the type's own, so
 * any value, including negatives or null strings, is stored as given. The class is marked
 * serializable, so serializers that work on fields copy the private fields below.
 */
using System;

namespace Telverel.Print.Model
{
	/// <summary>
	/// 商品的数据实体
	/// </summary>
    [System.Serializable]
	public class goods
	{		
		/// <summary>
		/// Unlike the nullable fields, this key is a plain int, so a new instance reports 0 rather
		/// than null until it is set.
		/// </summary>
		private int _goods_id ;
		private string _urlid ;
		/// <summary>
		/// Nullable numeric fields start as null, which lets a caller tell a value never set from
		/// an explicit 0.
		/// </summary>
		private Nullable<int> _cat_id ;
		private string _goods_sn ;
		private string _goods_name ;
		private Nullable<int> _brand_id ;
		private string _provider_name ;
		private Nullable<int> _goods_number ;
		private Nullable<decimal> _goods_weight ;
		private Nullable<decimal> _market_price ;
		private Nullable<decimal> _shop_price ;
		private Nullable<decimal> _promote_price ;
		private Nullable<int> _warn_number ;

        public goods()
		{ }
		
		public int goods_id
		{
			set{ _goods_id=value;}
			get{return _goods_id;}
		} 
		public string UrlID
		{
			set{ _urlid=value;}
			get{return _urlid;}
		} 
        public Nullable<int> cat_id
		{
			set{ _cat_id=value;}
			get{return _cat_id;}
		} 
		public string goods_sn
		{
			set{ _goods_sn=value;}
			get{return _goods_sn;}
		} 
		public string goods_name
		{
			set{ _goods_name=value;}
			get{return _goods_name;}
		} 
        public Nullable<int> brand_id
		{
			set{ _brand_id=value;}
			get{return _brand_id;}
		} 
		public string provider_name
		{
			set{ _provider_name=value;}
			get{return _provider_name;}
		} 
        public Nullable<int> goods_number
		{
			set{ _goods_number=value;}
			get{return _goods_number;}
		} 
        public Nullable<decimal> goods_weight
		{
			set{ _goods_weight=value;}
			get{return _goods_weight;}
		} 
        public Nullable<decimal> market_price
		{
			set{ _market_price=value;}
			get{return _market_price;}
		} 
        public Nullable<decimal> shop_price
		{
			set{ _shop_price=value;}
			get{return _shop_price;}
		} 
        public Nullable<decimal> promote_price
		{
			set{ _promote_price=value;}
			get{return _promote_price;}
		} 
        public Nullable<int> warn_number
		{
			set{ _warn_number=value;}
			get{return _warn_number;}
		}
	}
}
