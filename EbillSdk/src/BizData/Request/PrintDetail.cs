/*
 * Describes one waybill entry as eighteen XML elements written in Order 0 to 17: sender and
 * receiver names, phones, addresses and regions, then identifiers and item data. Inside the lists
 * of PrintRequest and BillCodeFeedbackRequest, the list's element name replaces the PrintDetail
 * root. Serialized alone, it uses its own serializer and root element. Null strings are omitted,
 * while the two numeric members are always written.
 */
namespace EbillSdk.BizData.Request
{
    using System.Text;

    /// <summary>
    /// 运单详情
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = true)]
    [System.SerializableAttribute()]
    public partial class PrintDetail
    {

        /// <summary>
        /// The backing fields keep exactly what the properties set. Nothing in the class validates
        /// or trims them, so empty or oversized values pass straight into the XML.
        /// </summary>
        private string sendManField;

        private string sendManPhoneField;

        private string sendManAddressField;

        private string sendProvinceField;

        private string sendCityField;

        private string sendCountyField;

        private string receiveManField;

        private string receiveManPhoneField;

        private string receiveManAddressField;

        private string receiveProvinceField;

        private string receiveCityField;

        private string receiveCountyField;

        private string txLogisticIDField;

        private string itemNameField;

        private double itemWeightField;

        private long itemCountField;

        private string remarkField;

        private string mailNoField;

        /// <summary>
        /// Once any member carries an Order, XmlSerializer requires every serialized member of the
        /// type to carry one. A new property needs the next value, 18, or building Serializer fails
        /// when the type first initializes.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0)]
        public string sendMan {
            get {
                return this.sendManField;
            }
            set {
                this.sendManField = value;
            }
        }

        /// <summary>
        /// Kept as a string, so leading zeros and separators survive the round trip unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 1)]
        public string sendManPhone {
            get {
                return this.sendManPhoneField;
            }
            set {
                this.sendManPhoneField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 2)]
        public string sendManAddress {
            get {
                return this.sendManAddressField;
            }
            set {
                this.sendManAddressField = value;
            }
        }

        /// <summary>
        /// Province, city and county are three separate elements, and nothing here checks that they
        /// agree with the address text.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 3)]
        public string sendProvince {
            get {
                return this.sendProvinceField;
            }
            set {
                this.sendProvinceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 4)]
        public string sendCity {
            get {
                return this.sendCityField;
            }
            set {
                this.sendCityField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 5)]
        public string sendCounty {
            get {
                return this.sendCountyField;
            }
            set {
                this.sendCountyField = value;
            }
        }

        /// <summary>
        /// The receive members mirror the send members one for one, in the same order, at Order 6
        /// to 11.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 6)]
        public string receiveMan {
            get {
                return this.receiveManField;
            }
            set {
                this.receiveManField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 7)]
        public string receiveManPhone {
            get {
                return this.receiveManPhoneField;
            }
            set {
                this.receiveManPhoneField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 8)]
        public string receiveManAddress {
            get {
                return this.receiveManAddressField;
            }
            set {
                this.receiveManAddressField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 9)]
        public string receiveProvince {
            get {
                return this.receiveProvinceField;
            }
            set {
                this.receiveProvinceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 10)]
        public string receiveCity {
            get {
                return this.receiveCityField;
            }
            set {
                this.receiveCityField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 11)]
        public string receiveCounty {
            get {
                return this.receiveCountyField;
            }
            set {
                this.receiveCountyField = value;
            }
        }

        /// <summary>
        /// Passed through as given; this class neither generates nor checks it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 12)]
        public string txLogisticID {
            get {
                return this.txLogisticIDField;
            }
            set {
                this.txLogisticIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 13)]
        public string itemName {
            get {
                return this.itemNameField;
            }
            set {
                this.itemNameField = value;
            }
        }

        /// <summary>
        /// A double is written in culture-independent form: 1.5 becomes 1.5 even where the local
        /// decimal separator is a comma. It is written as 0 when unset, and non-numeric text makes
        /// Deserialize throw.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 14)]
        public double itemWeight {
            get {
                return this.itemWeightField;
            }
            set {
                this.itemWeightField = value;
            }
        }

        /// <summary>
        /// Like itemWeight, this is a value type that is always emitted, as 0 when never set. An
        /// absent element and an explicit 0 therefore read back the same.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 15)]
        public long itemCount {
            get {
                return this.itemCountField;
            }
            set {
                this.itemCountField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 16)]
        public string remark {
            get {
                return this.remarkField;
            }
            set {
                this.remarkField = value;
            }
        }

        /// <summary>
        /// The last element in the sequence; a null value leaves it out of the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 17)]
        public string mailNo {
            get {
                return this.mailNoField;
            }
            set {
                this.mailNoField = value;
            }
        }

        /// <summary>
        /// Used only when a PrintDetail is serialized on its own. Inside the request lists, the
        /// enclosing type's serializer writes each entry.
        /// </summary>
        private static readonly System.Xml.Serialization.XmlSerializer Serializer = new System.Xml.Serialization.XmlSerializer(typeof(PrintDetail));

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
            // Calls the virtual overload, so a subclass that overrides Serialize(Encoding) also
            // changes this default UTF-8 path.
            return this.Serialize(Encoding.UTF8);
        }

        /// <summary>
        /// 反序列化当前对象
        /// </summary>
        public static PrintDetail Deserialize(string xml)
        {
            // Expects a root element named PrintDetail. An entry cut out of a list carries the
            // list's element name instead, so it would be rejected.
            return XmlBizData.Deserialize<PrintDetail>(Serializer, xml);
        }
        #endregion
    }
}
