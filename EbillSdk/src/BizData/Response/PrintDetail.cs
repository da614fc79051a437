namespace EbillSdk.BizData.Response
{
    using System.Xml.Serialization;
    using System.IO;
    using System.Text;
    using System.Xml;

    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = true)]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PrintDetail
    {

        private string sendManField;

        private string sendManPhoneField;

        private string sendManAddressField;

        private string sendPostcodeField;

        private string sendProvinceField;

        private string sendCityField;

        private string sendCountyField;

        private string receiveManField;

        private string receiveManPhoneField;

        private string receiveManAddressField;

        private string receivePostcodeField;

        private string receiveProvinceField;

        private string receiveCityField;

        private string receiveCountyField;

        private string txLogisticIDField;

        private string itemNameField;

        private double itemWeightField;

        private long itemCountField;

        private string remarkField;

        private string remark1Field;

        private string remark2Field;

        private string remark3Field;

        private string udf1Field;

        private string udf2Field;

        private string udf3Field;

        private string udf4Field;

        private string udf5Field;

        private string udf6Field;

        private string udf7Field;

        private string udf8Field;

        private string mailNoField;

        private string markDestinationField;

        private string sortingSiteNameField;

        private string sortingSiteCodeField;

        private string sortingCodeField;

        private string pkgCodeField;

        private string billProvideSiteNameField;

        private string billProvideSiteCodeField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0)]
        public string sendMan {
            get {
                return this.sendManField;
            }
            set {
                this.sendManField = value;
            }
        }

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

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 3)]
        public string sendPostcode {
            get {
                return this.sendPostcodeField;
            }
            set {
                this.sendPostcodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 4)]
        public string sendProvince {
            get {
                return this.sendProvinceField;
            }
            set {
                this.sendProvinceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 5)]
        public string sendCity {
            get {
                return this.sendCityField;
            }
            set {
                this.sendCityField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 6)]
        public string sendCounty {
            get {
                return this.sendCountyField;
            }
            set {
                this.sendCountyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 7)]
        public string receiveMan {
            get {
                return this.receiveManField;
            }
            set {
                this.receiveManField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 8)]
        public string receiveManPhone {
            get {
                return this.receiveManPhoneField;
            }
            set {
                this.receiveManPhoneField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 9)]
        public string receiveManAddress {
            get {
                return this.receiveManAddressField;
            }
            set {
                this.receiveManAddressField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 10)]
        public string receivePostcode {
            get {
                return this.receivePostcodeField;
            }
            set {
                this.receivePostcodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 11)]
        public string receiveProvince {
            get {
                return this.receiveProvinceField;
            }
            set {
                this.receiveProvinceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 12)]
        public string receiveCity {
            get {
                return this.receiveCityField;
            }
            set {
                this.receiveCityField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 13)]
        public string receiveCounty {
            get {
                return this.receiveCountyField;
            }
            set {
                this.receiveCountyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 14)]
        public string txLogisticID {
            get {
                return this.txLogisticIDField;
            }
            set {
                this.txLogisticIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 15)]
        public string itemName {
            get {
                return this.itemNameField;
            }
            set {
                this.itemNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 16)]
        public double itemWeight {
            get {
                return this.itemWeightField;
            }
            set {
                this.itemWeightField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 17)]
        public long itemCount {
            get {
                return this.itemCountField;
            }
            set {
                this.itemCountField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 18)]
        public string remark {
            get {
                return this.remarkField;
            }
            set {
                this.remarkField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 19)]
        public string remark1 {
            get {
                return this.remark1Field;
            }
            set {
                this.remark1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 20)]
        public string remark2 {
            get {
                return this.remark2Field;
            }
            set {
                this.remark2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 21)]
        public string remark3 {
            get {
                return this.remark3Field;
            }
            set {
                this.remark3Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 22)]
        public string udf1 {
            get {
                return this.udf1Field;
            }
            set {
                this.udf1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 23)]
        public string udf2 {
            get {
                return this.udf2Field;
            }
            set {
                this.udf2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 24)]
        public string udf3 {
            get {
                return this.udf3Field;
            }
            set {
                this.udf3Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 25)]
        public string udf4 {
            get {
                return this.udf4Field;
            }
            set {
                this.udf4Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 26)]
        public string udf5 {
            get {
                return this.udf5Field;
            }
            set {
                this.udf5Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 27)]
        public string udf6 {
            get {
                return this.udf6Field;
            }
            set {
                this.udf6Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 28)]
        public string udf7 {
            get {
                return this.udf7Field;
            }
            set {
                this.udf7Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 29)]
        public string udf8 {
            get {
                return this.udf8Field;
            }
            set {
                this.udf8Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 30)]
        public string mailNo {
            get {
                return this.mailNoField;
            }
            set {
                this.mailNoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 31)]
        public string markDestination {
            get {
                return this.markDestinationField;
            }
            set {
                this.markDestinationField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 32)]
        public string sortingSiteName {
            get {
                return this.sortingSiteNameField;
            }
            set {
                this.sortingSiteNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 33)]
        public string sortingSiteCode {
            get {
                return this.sortingSiteCodeField;
            }
            set {
                this.sortingSiteCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 34)]
        public string sortingCode {
            get {
                return this.sortingCodeField;
            }
            set {
                this.sortingCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 35)]
        public string pkgCode {
            get {
                return this.pkgCodeField;
            }
            set {
                this.pkgCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 36)]
        public string billProvideSiteName {
            get {
                return this.billProvideSiteNameField;
            }
            set {
                this.billProvideSiteNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 37)]
        public string billProvideSiteCode {
            get {
                return this.billProvideSiteCodeField;
            }
            set {
                this.billProvideSiteCodeField = value;
            }
        }
        private static System.Xml.Serialization.XmlSerializer serializer;

        private static System.Xml.Serialization.XmlSerializer Serializer
        {
            get
            {
                if ((serializer == null))
                {
                    serializer = new System.Xml.Serialization.XmlSerializer(typeof(PrintDetail));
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
            StreamReader streamReader = null;
            MemoryStream memoryStream = null;
            try
            {
                memoryStream = new MemoryStream();
                System.Xml.XmlWriterSettings _XmlWriterSettings = new System.Xml.XmlWriterSettings();
                _XmlWriterSettings.Encoding = encoding;
                System.Xml.XmlWriter _XmlWriter = System.Xml.XmlWriter.Create(memoryStream, _XmlWriterSettings);
                Serializer.Serialize(_XmlWriter, this);
                memoryStream.Seek(0, SeekOrigin.Begin);
                streamReader = new StreamReader(memoryStream);
                return streamReader.ReadToEnd();
            }
            finally
            {
                if (streamReader != null) streamReader.Dispose();
                if (memoryStream != null) memoryStream.Dispose();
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
        public static bool Deserialize(string xml, out PrintDetail obj, out System.Exception exception)
        {
            exception = null;
            obj = null;
            try
            {
                obj = Deserialize(xml);
                return true;
            }
            catch (System.Exception e)
            {
                exception = e;
                return false;
            }
        }
        /// <summary>
        /// 反序列化当前对象
        /// </summary>
        public static bool Deserialize(string xml, out PrintDetail obj)
        {
            System.Exception exception = null;
            return Deserialize(xml, out obj, out exception);
        }
        /// <summary>
        /// 反序列化当前对象
        /// </summary>
        public static PrintDetail Deserialize(string xml)
        {
            StringReader stringReader = null;
            try
            {
                stringReader = new StringReader(xml);
                return ((PrintDetail)(Serializer.Deserialize(XmlReader.Create(stringReader))));
            }
            finally
            {
                if (stringReader != null) stringReader.Dispose();
            }
        }
        #endregion

        #region SaveToFile()
        /// <summary>
        /// 序列化当前对象并保存到指定的文件
        /// </summary>
        /// <param name="fileName">指定的文件名</param>
        /// <param name="encoding">实例中的序列化采用的编码方法</param>
        /// <param name="exception">如果序列化失败则设置此参数为导致操作失败的异常实例</param>
        public virtual bool SaveToFile(string fileName, Encoding encoding, out System.Exception exception)
        {
            exception = null;
            try
            {
                this.SaveToFile(fileName, encoding);
                return true;
            }
            catch (System.Exception e)
            {
                exception = e;
                return false;
            }
        }
        /// <summary>
        /// 序列化当前对象并保存到指定的文件
        /// </summary>
        /// <param name="fileName">指定的文件名（不显示声明 Encoding , 则默认采用 Encoding.UTF8）</param>
        /// <param name="exception">如果序列化失败则设置此参数为导致操作失败的异常实例</param>
        public virtual bool SaveToFile(string fileName, out System.Exception exception)
        {
            return this.SaveToFile(fileName, Encoding.UTF8, out exception);
        }
        /// <summary>
        /// 序列化当前对象并保存到指定的文件
        /// </summary>
        /// <param name="fileName">指定的文件名（不显示声明 Encoding , 则默认采用 Encoding.UTF8）</param>
        public virtual void SaveToFile(string fileName)
        {
            this.SaveToFile(fileName, Encoding.UTF8);
        }
        /// <summary>
        /// 序列化当前对象并保存到指定的文件
        /// </summary>
        /// <param name="fileName">指定的文件名</param>
        /// <param name="encoding">实例中的序列化采用的编码方法</param>
        public virtual void SaveToFile(string fileName, Encoding encoding)
        {
            StreamWriter streamWriter = null;
            try
            {
                string xml = this.Serialize(encoding);
                streamWriter = new StreamWriter(fileName, false, Encoding.UTF8);
                streamWriter.WriteLine(xml);
                streamWriter.Close();
            }
            finally
            {
                if (streamWriter != null) streamWriter.Dispose();
            }
        }
        #endregion

        #region LoadFromFile()
        /// <summary>
        /// 从指定的文件加载对象
        /// </summary>
        /// <param name="fileName">指定的文件路径</param>
        /// <param name="encoding">加载对象时采用的字符编码。必须保证该编码与文件中的编码一致，否则对象可能导致无法反序列化</param>
        /// <param name="obj">实例</param>
        /// <param name="exception">如果反序列化失败则设置此参数为导致操作失败的异常实例</param>
        public static bool LoadFromFile(string fileName, Encoding encoding, out PrintDetail obj, out System.Exception exception)
        {
            exception = null;
            obj = null;
            try
            {
                obj = LoadFromFile(fileName, encoding);
                return true;
            }
            catch (System.Exception e)
            {
                exception = e;
                return false;
            }
        }
        /// <summary>
        /// 从指定的文件加载对象，默认采用 Encoding.UTF8
        /// </summary>
        /// <param name="fileName">指定的文件路径</param>
        /// <param name="obj">实例</param>
        /// <param name="exception">如果反序列化失败则设置此参数为导致操作失败的异常实例</param>
        public static bool LoadFromFile(string fileName, out PrintDetail obj, out System.Exception exception)
        {
            return LoadFromFile(fileName, System.Text.Encoding.UTF8, out obj, out exception);
        }
        /// <summary>
        /// 从指定的文件加载对象，默认采用 Encoding.UTF8
        /// </summary>
        /// <param name="fileName">指定的文件路径</param>
        /// <param name="obj">实例</param>
        public static bool LoadFromFile(string fileName, out PrintDetail obj)
        {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }
        /// <summary>
        /// 从指定的文件加载对象，默认采用 Encoding.UTF8
        /// </summary>
        /// <param name="fileName">指定的文件路径</param>
        public static PrintDetail LoadFromFile(string fileName)
        {
            return LoadFromFile(fileName, System.Text.Encoding.UTF8);
        }
        /// <summary>
        /// 从指定的文件加载对象
        /// </summary>
        /// <param name="fileName">指定的文件路径</param>
        /// <param name="encoding">加载对象时采用的字符编码。必须保证该编码与文件中的编码一致，否则对象可能导致无法反序列化</param>
        public static PrintDetail LoadFromFile(string fileName, Encoding encoding)
        {
            FileStream fileStream = null;
            StreamReader streamReader = null;

            try
            {
                fileStream = new FileStream(fileName, FileMode.Open, System.IO.FileAccess.Read);
                streamReader = new StreamReader(fileStream, encoding);
                var xml = streamReader.ReadToEnd();
                streamReader.Close();
                fileStream.Close();
                return Deserialize(xml);
            }
            finally
            {
                if (fileStream != null) fileStream.Dispose();
                if (streamReader != null) streamReader.Dispose();
            }
        }
        #endregion
    }
}
