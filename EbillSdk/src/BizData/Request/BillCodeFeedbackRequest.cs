/*
 * Holds a list of PrintDetail entries for XML exchange. It converts them to text and back through
 * one serializer that every instance shares, together with the XmlBizData helpers. Serialize
 * without an encoding uses UTF-8.
 */
namespace EbillSdk.BizData.Request
{
    using System.Collections.Generic;
    using System.Text;

    /// <summary>
    /// 单号反馈请求
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = true)]
    [System.SerializableAttribute()]
    public partial class BillCodeFeedbackRequest
    {

        private List<PrintDetail> createPrintFeedbackListField;

        /// <summary>
        /// Because XmlElement is on a list, each entry is written as its own
        /// createPrintFeedbackList element directly under the root, with no wrapping element. A
        /// null list writes no entries.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("createPrintFeedbackList", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0)]
        public List<PrintDetail> createPrintFeedbackList {
            get {
                return this.createPrintFeedbackListField;
            }
            set {
                this.createPrintFeedbackListField = value;
            }
        }

        private static readonly System.Xml.Serialization.XmlSerializer Serializer = new System.Xml.Serialization.XmlSerializer(typeof(BillCodeFeedbackRequest));

        #region Serialize/Deserialize()
        /// <summary>
        /// 序列化当前对象的 XML 文档。
        /// </summary>
        /// <param name="encoding">序列化时采用的字符编码。</param>
        public virtual string Serialize(Encoding encoding)
        {
            return XmlBizData.Serialize(Serializer, this, encoding);
        }

        /// <summary>
        /// 序列化当前对象
        /// </summary>
        public virtual string Serialize()
        {
            return this.Serialize(Encoding.UTF8);
        }

        /// <summary>
        /// 反序列化当前对象
        /// </summary>
        public static BillCodeFeedbackRequest Deserialize(string xml)
        {
            // Malformed XML, or a root element other than BillCodeFeedbackRequest, makes the
            // serializer throw InvalidOperationException.
            return XmlBizData.Deserialize<BillCodeFeedbackRequest>(Serializer, xml);
        }
        #endregion
    }
}
