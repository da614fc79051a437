/*
 * Turns XML reply bodies into objects of a given type with XmlSerializer. Both Parse overloads
 * first load the body into an XmlDocument to read its root element name. They then build or reuse
 * a serializer whose root is overridden to that name, and deserialize the body from its UTF-8
 * bytes. Both overloads share one static cache keyed by type full name plus root name.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;

namespace EbillSdk.Parser
{
    /**
     * XML格式转换
     */
    public class XmlParser
    {
        // XML返回结果分析器
        private static Regex regex = new Regex(@"<(\w+?)[ >]", RegexOptions.Compiled);

        // XML转换器
        private static ConcurrentDictionary<string, XmlSerializer> parsers = new ConcurrentDictionary<string, XmlSerializer>();

        /// <summary>
        /// The root element name is read from the body, so the serializer accepts whatever root the
        /// reply uses. Serializers are cached per type name and root name in a static concurrent
        /// dictionary, so replies may be parsed on several threads at once.
        /// </summary>
        public T Parse<T>(string body)
        {
            Type type = typeof(T);
            string rootName = this.GetRootElement(body);
            string typeName = type.FullName + "/" + rootName;
            XmlSerializer xmlSerializer = null;
            // For type full name A.B and root reply, the key is A.B/reply. Serializers built with
            // XmlAttributeOverrides are not reused by the framework, so without this cache each
            // parse would build a new one. Two threads missing at once each build one, and the
            // later write wins.
            if (!parsers.TryGetValue(typeName, out xmlSerializer) || xmlSerializer == null)
            {
                XmlAttributes xmlAttributes = new XmlAttributes();
                xmlAttributes.XmlRoot = new XmlRootAttribute(rootName);
                XmlAttributeOverrides xmlAttributeOverrides = new XmlAttributeOverrides();
                xmlAttributeOverrides.Add(type, xmlAttributes);
                //创建转换器
                xmlSerializer = new XmlSerializer(type, xmlAttributeOverrides);
                parsers[typeName] = xmlSerializer;
            }

            Object ret = null;
            // The body is parsed a second time here. A body that LoadXml rejected never reaches
            // this point, because XmlException was already thrown.
            using (Stream stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(body)))
            {
               ret= xmlSerializer.Deserialize(stream);
            }
            return (T)ret;
        }


        /// <summary>
        /// Same steps as Parse&lt;T&gt;, for a type known only at run time. It shares the cache, so
        /// both overloads reuse one serializer per key.
        /// </summary>
        public Object Parse(string body, Type type)
        {
            string rootName = this.GetRootElement(body);
            string typeName = type.FullName + "/" + rootName;
            XmlSerializer xmlSerializer = null;
            if (!parsers.TryGetValue(typeName, out xmlSerializer) || xmlSerializer == null)
            {
                XmlAttributes xmlAttributes = new XmlAttributes();
                xmlAttributes.XmlRoot = new XmlRootAttribute(rootName);
                XmlAttributeOverrides xmlAttributeOverrides = new XmlAttributeOverrides();
                xmlAttributeOverrides.Add(type, xmlAttributes);
                //创建转换器
                xmlSerializer = new XmlSerializer(type, xmlAttributeOverrides);
                parsers[typeName] = xmlSerializer;
            }

            Object ret = null;
            using (Stream stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(body)))
            {
                ret = xmlSerializer.Deserialize(stream);
            }
            return ret;
        }

        /** * 获取XML根元素 * @param body * @return */
        private string GetRootElement(string body)
        {
            XmlDocument doc = new XmlDocument();
            // With no resolver, external DTDs and entities referenced by the body are not fetched
            // while the root name is read.
            doc.XmlResolver = null;
            doc.LoadXml(body);
            // Name includes a namespace prefix if the root has one. An empty body makes LoadXml
            // throw before this line.
            return doc.DocumentElement.Name;
        }
    }
}
