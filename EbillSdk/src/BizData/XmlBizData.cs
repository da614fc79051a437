/*
 * Shared worker for the BizData classes. Serialize writes an object through an XmlWriter into
 * memory with the chosen encoding and reads the bytes back as a string. Deserialize parses a
 * string and casts the result to T.
 */
namespace EbillSdk.BizData
{
    using System.IO;
    using System.Text;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// Serialize/Deserialize shared by the business-data classes, each with its own cached serializer.
    /// </summary>
    internal static class XmlBizData
    {
        internal static string Serialize(XmlSerializer serializer, object obj, Encoding encoding)
        {
            using (MemoryStream memoryStream = new MemoryStream())
            {
                XmlWriterSettings xmlWriterSettings = new XmlWriterSettings();
                xmlWriterSettings.Encoding = encoding;
                serializer.Serialize(XmlWriter.Create(memoryStream, xmlWriterSettings), obj);
                // Rewinds the stream after writing; without this, ReadToEnd would start at the end
                // and return an empty string.
                memoryStream.Seek(0, SeekOrigin.Begin);
                using (StreamReader streamReader = new StreamReader(memoryStream))
                {
                    return streamReader.ReadToEnd();
                }
            }
        }

        internal static T Deserialize<T>(XmlSerializer serializer, string xml)
        {
            using (StringReader stringReader = new StringReader(xml))
            {
                return (T)serializer.Deserialize(XmlReader.Create(stringReader));
            }
        }
    }
}
