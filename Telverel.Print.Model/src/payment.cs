/*
 * Holds one payment record as plain fields exposed through get/set properties with no validation,
 * marked serializable so field-based serializers copy its private state.
 */
using System;

namespace Telverel.Print.Model
{
	/// <summary>
	/// payment:实体类
	/// </summary>
    [System.Serializable]
	public class payment
	{		
		/// <summary>
		/// Only this key is non-nullable; a fresh instance has 0 here while every other field is
		/// null.
		/// </summary>
		private int _pay_id ;
		private string _pay_code ;
		private string _pay_name ;
		private Nullable<decimal> _pay_fee ;
		private string _pay_desc ;
		private Nullable<int> _pay_order ;
		private string _pay_config ;
		/// <summary>
		/// These three flags are stored as nullable ints, not bools, so any integer value or null
		/// passes through unchanged.
		/// </summary>
		private Nullable<int> _enabled ;
		private Nullable<int> _is_cod ;
		private Nullable<int> _is_online ;

        public payment()
		{ }
		
		public int pay_id
		{
			set{ _pay_id=value;}
			get{return _pay_id;}
		} 
		public string pay_code
		{
			set{ _pay_code=value;}
			get{return _pay_code;}
		} 
		public string pay_name
		{
			set{ _pay_name=value;}
			get{return _pay_name;}
		} 
        public Nullable<decimal> pay_fee
		{
			set{ _pay_fee=value;}
			get{return _pay_fee;}
		} 
		public string pay_desc
		{
			set{ _pay_desc=value;}
			get{return _pay_desc;}
		} 
        public Nullable<int> pay_order
		{
			set{ _pay_order=value;}
			get{return _pay_order;}
		} 
		public string pay_config
		{
			set{ _pay_config=value;}
			get{return _pay_config;}
		} 
        public Nullable<int> enabled
		{
			set{ _enabled=value;}
			get{return _enabled;}
		} 
        public Nullable<int> is_cod
		{
			set{ _is_cod=value;}
			get{return _is_cod;}
		} 
        public Nullable<int> is_online
		{
			set{ _is_online=value;}
			get{return _is_online;}
		}
	}
}
