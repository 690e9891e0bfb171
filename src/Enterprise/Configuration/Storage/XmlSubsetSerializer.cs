/*
 * Frames a subset's XML inside a configuration root element that carries a version attribute, and
 * hands the subset content itself to an inner serializer. Serialize writes the document start, the
 * root and its attribute, lets the inner serializer write the content, then closes both.
 * Deserialize moves the reader to the first element, consumes the root start tag, lets the inner
 * serializer read the content, then consumes the root end tag. CheckSubsetVersion leaves the
 * reader on the first element, so Deserialize can follow it on the same reader.
 */
using System.Xml;
using Enterprise.Common;
using Enterprise.Common.XmlSerialization;

namespace Enterprise.Configuration.Storage
{
    /// <summary>
    /// Wraps serialized subsets into a versioned configuration element.
    /// </summary>
    public sealed class XmlSubsetSerializer : ISubsetSerializer, IXmlSerializer
    {
        private const string ConfigurationNodeName = "configuration";
        private const string VersionAttributeName = "version";
        private const string DefaultConfigurationVersion = "1.0";

        private readonly IXmlSerializer _xmlSerializer;

        public XmlSubsetSerializer(IXmlSerializer xmlSerializer)
        {
            AdvancedGuard.CheckValuesNotNull(new { xmlSerializer });
            _xmlSerializer = xmlSerializer;
        }

        public void Serialize(XmlWriter writer, object subset)
        {
            AdvancedGuard.CheckValuesNotNull(new { writer, subset });
            writer.WriteStartDocument();
            writer.WriteStartElement(ConfigurationNodeName);
            writer.WriteStartAttribute(VersionAttributeName);
            // The attribute has to be complete before any child content is written, so the inner
            // serializer writes only after this.
            writer.WriteValue(DefaultConfigurationVersion);
            writer.WriteEndAttribute();
            _xmlSerializer.Serialize(writer, subset);
            writer.WriteEndElement();
            writer.WriteEndDocument();
        }

        public object Deserialize(XmlReader subsetXmlReader)
        {
            AdvancedGuard.CheckValuesNotNull(new { subsetXmlReader });
            ReadFirstElement(subsetXmlReader);
            // Throws XmlException if the first element is not named configuration; the version
            // attribute is not checked on this path.
            subsetXmlReader.ReadStartElement(ConfigurationNodeName);
            object subset = _xmlSerializer.Deserialize(subsetXmlReader);
            subsetXmlReader.ReadEndElement();
            return subset;
        }

        public bool CheckSubsetVersion(XmlReader subsetXmlReader)
        {
            AdvancedGuard.CheckValuesNotNull(new { subsetXmlReader });
            try
            {
                ReadFirstElement(subsetXmlReader);
                if (subsetXmlReader.Name != ConfigurationNodeName)
                {
                    return false;
                }

                // A missing attribute gives null, which never equals the expected version, so the
                // result is false.
                return subsetXmlReader.GetAttribute(VersionAttributeName) == DefaultConfigurationVersion;
            }
            catch (XmlException)
            {
                // Malformed input met while seeking the first element gives false instead of an
                // exception.
                return false;
            }
        }

        private static void ReadFirstElement(XmlReader subsetXmlReader)
        {
            // A fresh reader (NodeType None) reads past any declaration, comments or whitespace
            // until it reaches the root. A reader already on an element does not move, and input
            // with no element stops at its end.
            while (subsetXmlReader.NodeType != XmlNodeType.Element && subsetXmlReader.Read())
            {
            }
        }
    }
}
