namespace EbillSdk.BizData.Request
{
    using System.IO;
    using System.Text;
    using System.Xml;

    /// <summary>
    /// 获取单号请求
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = true)]
    [System.SerializableAttribute()]
    public partial class BillCodeRequest
    {

        private string printManField;

        private string printSiteField;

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

        private static System.Xml.Serialization.XmlSerializer serializer;

        private static System.Xml.Serialization.XmlSerializer Serializer
        {
            get
            {
                if ((serializer == null))
                {
                    serializer = new System.Xml.Serialization.XmlSerializer(typeof(BillCodeRequest));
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
        public static BillCodeRequest Deserialize(string xml)
        {
            using (StringReader stringReader = new StringReader(xml))
            {
                return ((BillCodeRequest)(Serializer.Deserialize(XmlReader.Create(stringReader))));
            }
        }
        #endregion
    }
}
