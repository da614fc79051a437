/*
 * Serializable record of one pack barcode entry: item and batch codes, barcodes for three pack
 * levels, a serial code, a note and creation details. Each property only reads or writes its
 * private backing field, with no validation, so null or any string is stored as given.
 */
using System;

namespace Telverel.Print.Model
{
    /// <summary>
    /// 调拨单包条码
    /// </summary>
    [System.Serializable]
    public class bt_goods_pack
    {
        public bt_goods_pack() { }

        /// <summary>
        /// _id is a plain int, so a new instance has ID 0, and an unset ID looks the same as a real
        /// 0.
        /// </summary>
        private int _id;
        /// <summary>
        /// 主键
        /// </summary>
        public int ID { get { return _id; } set { _id = value; } }
        private string _cinvcode;
        /// <summary>
        /// 存货编码
        /// </summary>
        public string cinvcode { get { return _cinvcode; } set { _cinvcode = value; } }
        /// <summary>
        /// Binary serialization of a [Serializable] type records the private field names, so
        /// renaming these backing fields changes the serialized form.
        /// </summary>
        private string _cbatch;
        /// <summary>
        /// 批次
        /// </summary>
        public string cbatch { get { return _cbatch; } set { _cbatch = value; } }
        private string _pacode;
        /// <summary>
        /// 大包条码
        /// </summary>
        public string pacode { get { return _pacode; } set { _pacode = value; } }
        private string _pmcode;
        /// <summary>
        /// 中包条码
        /// </summary>
        public string pmcode { get { return _pmcode; } set { _pmcode = value; } }
        private string _picode;
        /// <summary>
        /// 小包条码
        /// </summary>
        public string picode { get { return _picode; } set { _picode = value; } }
        private string _scode;
        /// <summary>
        /// 流水码
        /// </summary>
        public string scode { get { return _scode; } set { _scode = value; } }
        private string _comment;
        /// <summary>
        /// 备注
        /// </summary>
        public string comment { get { return _comment; } set { _comment = value; } }
        /// <summary>
        /// _create_time is nullable, so an unset time stays null instead of DateTime.MinValue.
        /// </summary>
        private DateTime? _create_time;
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? create_time { get { return _create_time; } set { _create_time = value; } }
        private string _creater;
        /// <summary>
        /// 创建人
        /// </summary>
        public string creater { get { return _creater; } set { _creater = value; } }
    }
}
