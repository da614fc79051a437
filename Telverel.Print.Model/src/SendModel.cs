/*
 * Serializable data carrier for a send template's identity, file, numbering and printer-selection
 * settings; it stores values only.
 */
using System;

namespace Telverel.Print.Model
{
    /// <summary>
    /// SendModel:实体类(属性申明)。
    /// </summary>
    [Serializable]
    public class SendModel
    {
        public SendModel()
        { }
        /// <summary>
        /// IsTag and PrintType are nullable, so null means unset, which is distinct from 0.
        /// </summary>
        public int? IsTag { get; set; }
        public string SMid { set; get; }
        public string ModelName { set; get; }
        public string ModelFileName { set; get; }
        public string ModelPrefix { set; get; }
        public string Sequence { set; get; }
        public int? PrintType { set; get; }
        /// <summary>
        /// 指定打印机关键词
        /// </summary>
        public string KeyCode { set; get; }
    }
}
