using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace ClusterAwareness.Helpers
{
    using Enterprise.Common;

    /// <summary>
    /// This class presents two methods for serializing and deserializing object graphs to and from a XML string.
    /// </summary>
    /// <typeparam name="T">Object being serialized/deserialized.</typeparam>
    public static class Serializer<T>
    {
        /// <summary>
        /// Serialize an object graph to XML.
        /// </summary>
        /// <param name="obj">Object being serialized.</param>
        /// <returns>XML as string.</returns>
        public static string SerializeObject(T obj)
        {
            // Empty qualified names suppress the default xsi and xsd namespace declarations on the
            // root element.
            var namespaces = new XmlSerializerNamespaces(new[]
                                                             {
                                                                 new XmlQualifiedName(),
                                                                 new XmlQualifiedName()
                                                             });

            using (var stream = new StringWriter())
            {
                // A new XmlSerializer is built on every call.
                var xmlSerializer = new XmlSerializer(typeof(T));
                xmlSerializer.Serialize(stream, obj, namespaces);
                var doc = new XmlDocument();
                // Reparsing and returning only the root element's OuterXml drops the XML
                // declaration that the StringWriter output carries.
                doc.LoadXml(stream.ToString());

                return doc.DocumentElement.OuterXml;
            }
        }

        /// <summary>
        /// DeSerialize an object from XML.
        /// </summary>
        /// <param name="objectXml">XML as string.</param>
        /// <returns>Object Instance.</returns>
        public static T DeserializeObject(string objectXml)
        {
            // Null is rejected. Malformed XML, or a root that does not match T, makes Deserialize
            // throw InvalidOperationException.
            Guard.CheckNotNull(objectXml, "objectXml");

            using (var reader = new StringReader(objectXml))
            {
                var xmlSerializer = new XmlSerializer(typeof(T));
                return (T)xmlSerializer.Deserialize(reader);
            }
        }
    }
}
