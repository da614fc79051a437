/*
 * Carries printMan and printSite as XML elements in that order (Order 0, then 1), converting
 * through a serializer built once for the type. The parameterless Serialize calls the virtual
 * overload with UTF-8, so overriding Serialize(Encoding) changes both.
 */
namespace EbillSdk.BizData.Request
{
    using System.Text;

    /// <summary>
    /// 获取单号请求
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = true)]
    [System.SerializableAttribute()]
    public partial class BillCodeRequest
    {

        private string printManField;

        private string printSiteField;

        /// <summary>
        /// A null string is left out of the output rather than written as an empty element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0)]
        public string printMan {
            get {
                return this.printManField;
            }
            set {
                this.printManField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 1)]
        public string printSite {
            get {
                return this.printSiteField;
            }
            set {
                this.printSiteField = value;
            }
        }

        /// <summary>
        /// Built once when the type initializes and reused by all three Serialize/Deserialize
        /// methods, so no call creates its own serializer.
        /// </summary>
        private static readonly System.Xml.Serialization.XmlSerializer Serializer = new System.Xml.Serialization.XmlSerializer(typeof(BillCodeRequest));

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
        public static BillCodeRequest Deserialize(string xml)
        {
            // The root element must be BillCodeRequest with no namespace, as the XmlRoot attribute
            // sets.
            return XmlBizData.Deserialize<BillCodeRequest>(Serializer, xml);
        }
        #endregion
    }
}
