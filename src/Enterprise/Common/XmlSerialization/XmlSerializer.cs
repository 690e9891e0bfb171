/*
 * A typed facade over an untyped IXmlSerializer. The generic Serialize and Deserialize reject a
 * null writer or reader, delegate to the inner serializer and cast its result to T, throwing
 * InvalidCastException when the type does not match. The explicit interface members delegate
 * straight through without those checks.
 */
using System.Xml;

namespace Enterprise.Common.XmlSerialization
{
    public class XmlSerializer<T> : IXmlSerializer
    {
        private readonly IXmlSerializer _xmlSerializer;

        public XmlSerializer(IXmlSerializer xmlSerializer)
        {
            _xmlSerializer = Guard.GetNotNull(xmlSerializer, "xmlSerializer");
        }

        public void Serialize(XmlWriter writer, T obj)
        {
            Guard.CheckNotNull(writer, "writer");

            _xmlSerializer.Serialize(writer, obj);
        }

        public T Deserialize(XmlReader reader)
        {
            Guard.CheckNotNull(reader, "reader");

            return (T) _xmlSerializer.Deserialize(reader);
        }

        void IXmlSerializer.Serialize(XmlWriter writer, object obj)
        {
            _xmlSerializer.Serialize(writer, obj);
        }

        object IXmlSerializer.Deserialize(XmlReader reader)
        {
            return _xmlSerializer.Deserialize(reader);
        }
    }
}
