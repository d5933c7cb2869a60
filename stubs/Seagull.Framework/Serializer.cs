// Stands in for Seagull.Framework.Serialization.Serializer: object <-> XML text through XmlSerializer.
using System.IO;
using System.Xml.Serialization;

namespace Seagull.Framework.Serialization
{
    public static class Serializer
    {
        public static string ToString<T>(T value)
        {
            XmlSerializer serializer = new XmlSerializer(value.GetType());
            using (StringWriter writer = new StringWriter())
            {
                serializer.Serialize(writer, value);
                return writer.ToString();
            }
        }

        public static T FromString<T>(string xml)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            using (StringReader reader = new StringReader(xml))
            {
                return (T)serializer.Deserialize(reader);
            }
        }
    }
}
