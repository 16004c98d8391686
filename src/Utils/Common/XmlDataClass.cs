using System.IO;
using System.Xml.Serialization;

namespace PELDEBEX.ServerCluster.Utils.Common
{
    /// <summary>
    /// XML text of an object and back. FromXml throws ArgumentNullException for null and
    /// InvalidOperationException for text that can not be read.
    /// </summary>
    public static class XmlDataClass
    {
        public static string ToXml<T>(T value)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            using (StringWriter writer = new StringWriter())
            {
                serializer.Serialize(writer, value);
                return writer.ToString();
            }
        }

        public static T FromXml<T>(string xml)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            using (StringReader reader = new StringReader(xml))
            {
                return (T)serializer.Deserialize(reader);
            }
        }
    }
}
