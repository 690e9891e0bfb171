/*
 * Wraps a framework XmlSerializer so it can be returned as an IXmlSerializer. The inner serializer
 * is taken once in the constructor, and each Serialize and Deserialize call is forwarded to it
 * unchanged.
 */
using System.Xml;
using System.Xml.Serialization;

namespace Enterprise.Common.XmlSerialization
{
    public class XmlSerializerAdapter : XmlSerializerBase
    {
        private readonly XmlSerializer _innerXmlSerializer;

        public XmlSerializerAdapter(XmlSerializer innerXmlSerializer)
        {
            _innerXmlSerializer = Guard.GetNotNull(innerXmlSerializer, "innerXmlSerializer");
        }

        protected override void SerializeCore(XmlWriter writer, object obj)
        {
            _innerXmlSerializer.Serialize(writer, obj);
        }

        protected override object DeserializeCore(XmlReader reader)
        {
            return _innerXmlSerializer.Deserialize(reader);
        }
    }
}
