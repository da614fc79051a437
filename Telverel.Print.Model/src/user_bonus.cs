/*
 * Holds one user_bonus record as serializable fields behind unchecked get/set properties.
 */
using System;

namespace Telverel.Print.Model
{
	/// <summary>
	/// user_bonus:实体类
	/// </summary>
    [System.Serializable]
	public class user_bonus
	{		
		private int _bonus_id ;
		/// <summary>
		/// This identifier is a string while the other keys are ints, so it is not limited to
		/// numeric values.
		/// </summary>
		private string _user_id ;
        /// <summary>
        /// These nullable fields start at 0 rather than null, so a new instance reports 0 until a
        /// caller sets null explicitly; used_time, by contrast, starts null.
        /// </summary>
        private Nullable<int> _bonus_type_id = 0;
		private Nullable<int> _bonus_sn = 0;
        private Nullable<System.DateTime> _used_time;
		private Nullable<int> _order_id = 0;
		private Nullable<int> _emailed = 0;

        public user_bonus()
		{ }
		
		public int bonus_id
		{
			set{ _bonus_id=value;}
			get{return _bonus_id;}
		} 
		public string user_id
		{
			set{ _user_id=value;}
			get{return _user_id;}
		} 
        public Nullable<int> bonus_type_id
		{
			set{ _bonus_type_id=value;}
			get{return _bonus_type_id;}
		} 
        public Nullable<int> bonus_sn
		{
			set{ _bonus_sn=value;}
			get{return _bonus_sn;}
		} 
        public Nullable<System.DateTime> used_time
		{
			set{ _used_time=value;}
			get{return _used_time;}
		} 
        public Nullable<int> order_id
		{
			set{ _order_id=value;}
			get{return _order_id;}
		} 
        public Nullable<int> emailed
		{
			set{ _emailed=value;}
			get{return _emailed;}
		} 
	}
}
