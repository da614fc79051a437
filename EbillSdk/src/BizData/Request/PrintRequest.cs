/*
 * Wraps a deliveryConfirm string and a list of PrintDetail entries for XML transport. It uses a
 * serializer built once for the type and the shared XmlBizData routines.
 */
namespace EbillSdk.BizData.Request
{
    using System.Collections.Generic;
    using System.Text;

    /// <summary>
    /// 电子运单打印请求
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = true)]
    [System.SerializableAttribute()]
    public partial class PrintRequest
    {

        private string deliveryConfirmField;

        private List<PrintDetail> EDIPrintDetailListField;

        /// <summary>
        /// A free string: any value is passed through unchecked, and null omits the element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0)]
        public string deliveryConfirm {
            get {
                return this.deliveryConfirmField;
            }
            set {
                this.deliveryConfirmField = value;
            }
        }

        /// <summary>
        /// Each list entry becomes its own EDIPrintDetailList element directly under the root, with
        /// no wrapper. For example, two entries give two sibling EDIPrintDetailList elements after
        /// deliveryConfirm.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("EDIPrintDetailList", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 1)]
        public List<PrintDetail> EDIPrintDetailList {
            get {
                return this.EDIPrintDetailListField;
            }
            set {
                this.EDIPrintDetailListField = value;
            }
        }

        /// <summary>
        /// Also handles the nested PrintDetail entries, so their member order and null handling
        /// apply within this document.
        /// </summary>
        private static readonly System.Xml.Serialization.XmlSerializer Serializer = new System.Xml.Serialization.XmlSerializer(typeof(PrintRequest));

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
        public static PrintRequest Deserialize(string xml)
        {
            // Throws InvalidOperationException when the root is not PrintRequest or the XML is
            // malformed.
            return XmlBizData.Deserialize<PrintRequest>(Serializer, xml);
        }
        #endregion
    }
}
