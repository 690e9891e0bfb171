/*
 * A template for serializers. The public Serialize and Deserialize methods check the writer or
 * reader for null, then call the abstract core methods. The object to write is not checked, so a
 * serializer can accept null values.
 */
using System.Xml;
using Enterprise.Common.Helpers;

namespace Enterprise.Common.XmlSerialization
{
    public abstract class XmlSerializerBase : IXmlSerializer
    {
        #region IXmlSerializer Members

        public void Serialize(XmlWriter writer, object obj)
        {
            AdvancedGuard.CheckValuesNotNull(new { writer });

            SerializeCore(writer, obj);
        }

        public object Deserialize(XmlReader reader)
        {
            AdvancedGuard.CheckValuesNotNull(new { reader });

            return DeserializeCore(reader);
        }

        #endregion

        protected abstract object DeserializeCore(XmlReader reader);
        protected abstract void SerializeCore(XmlWriter writer, object obj);
    }
}
