/*
 * Maps a reply of result, count, errorCode and errorDesc, in that element order, to and from XML
 * through one shared serializer. result stays a raw string, and count is the only numeric member.
 */
namespace EbillSdk.BizData.Response
{
    using System.Text;

    /// <summary>
    /// 获取单号响应：count 为剩余单号数量
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = true)]
    [System.SerializableAttribute()]
    public partial class BillCodeResponse
    {

        private string resultField;

        /// <summary>
        /// A long, so counts beyond the int range still fit.
        /// </summary>
        private long countField;

        private string errorCodeField;

        private string errorDescField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0)]
        public string result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }

        /// <summary>
        /// Always written, as 0 when unset, and read as 0 when the element is absent, so a missing
        /// count cannot be told apart from an explicit 0. Non-numeric text, including an empty
        /// element, makes Deserialize throw.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 1)]
        public long count {
            get {
                return this.countField;
            }
            set {
                this.countField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 2)]
        public string errorCode {
            get {
                return this.errorCodeField;
            }
            set {
                this.errorCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 3)]
        public string errorDesc {
            get {
                return this.errorDescField;
            }
            set {
                this.errorDescField = value;
            }
        }

        /// <summary>
        /// Created once during type initialization. If the mapping were invalid, every use of the
        /// class would fail with TypeInitializationException.
        /// </summary>
        private static readonly System.Xml.Serialization.XmlSerializer Serializer = new System.Xml.Serialization.XmlSerializer(typeof(BillCodeResponse));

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
        public static BillCodeResponse Deserialize(string xml)
        {
            // Unknown elements are skipped, while a root other than BillCodeResponse throws
            // InvalidOperationException.
            return XmlBizData.Deserialize<BillCodeResponse>(Serializer, xml);
        }
        #endregion
    }
}
