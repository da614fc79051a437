namespace EbillSdk.BizData.Response
{
    using System.IO;
    using System.Text;
    using System.Xml;

    /// <summary>
    /// 单号反馈响应
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = true)]
    [System.SerializableAttribute()]
    public partial class BillCodeFeedbackResponse
    {

        private string resultField;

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

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 1)]
        public string errorCode {
            get {
                return this.errorCodeField;
            }
            set {
                this.errorCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 2)]
        public string errorDesc {
            get {
                return this.errorDescField;
            }
            set {
                this.errorDescField = value;
            }
        }

        private static System.Xml.Serialization.XmlSerializer serializer;

        private static System.Xml.Serialization.XmlSerializer Serializer
        {
            get
            {
                if ((serializer == null))
                {
                    serializer = new System.Xml.Serialization.XmlSerializer(typeof(BillCodeFeedbackResponse));
                }
                return serializer;
            }
        }

        #region Serialize/Deserialize()
        /// <summary>
        /// 序列化当前对象的 XML 文档。
        /// </summary>
        /// <param name="encoding">序列化时采用的字符编码。</param>
        public virtual string Serialize(System.Text.Encoding encoding)
        {
            using (MemoryStream memoryStream = new MemoryStream())
            {
                System.Xml.XmlWriterSettings _XmlWriterSettings = new System.Xml.XmlWriterSettings();
                _XmlWriterSettings.Encoding = encoding;
                Serializer.Serialize(System.Xml.XmlWriter.Create(memoryStream, _XmlWriterSettings), this);
                memoryStream.Seek(0, SeekOrigin.Begin);
                using (StreamReader streamReader = new StreamReader(memoryStream))
                {
                    return streamReader.ReadToEnd();
                }
            }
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
        public static BillCodeFeedbackResponse Deserialize(string xml)
        {
            using (StringReader stringReader = new StringReader(xml))
            {
                return ((BillCodeFeedbackResponse)(Serializer.Deserialize(XmlReader.Create(stringReader))));
            }
        }
        #endregion
    }
}
