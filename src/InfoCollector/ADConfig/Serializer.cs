/*
 * Converts objects of type T to and from XML text with XmlSerializer. Serialization writes to a
 * string, reparses that string into an XmlDocument and returns only the root element's OuterXml,
 * so the XML declaration is dropped. Deserialization reads the string back into a T. Both methods
 * pass their argument to Guard.CheckNotNull first.
 */
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using Enterprise.Common;

namespace InfoCollector.ADConfig
{
    public static class Serializer<T> where T : class
    {
        public static string SerializeSubset(T subset)
        {
            Guard.CheckNotNull(subset, "subset");

            // Empty prefix and namespace pairs stop XmlSerializer from adding its default xsi and
            // xsd namespace declarations to the root element.
            var ns = new XmlSerializerNamespaces(new XmlQualifiedName[]
                                                    {
                                                        new XmlQualifiedName(),
                                                        new XmlQualifiedName()
                                                    });

            using (var sw = new StringWriter())
            {
                var serializer = new XmlSerializer(typeof(T));
                serializer.Serialize(sw, subset, ns);

                var xd = new XmlDocument();
                xd.LoadXml(sw.ToString());

                // Taking the root element's OuterXml strips the leading XML declaration that
                // serializing to a StringWriter would otherwise produce.
                return xd.DocumentElement.OuterXml;
            }
        }

        public static T DeserializeSubset(string subsetXml)
        {
            Guard.CheckNotNull(subsetXml, "subsetXml");

            using(var sr = new StringReader(subsetXml))
            {
                var serializer = new XmlSerializer(typeof(T));
                return (T)serializer.Deserialize(sr);
            }            
        }
    }
}
