using System.Xml;

namespace Enterprise.Common.XmlSerialization
{
    /// <summary>
    /// Serializing objects to xml and deserializing from it can be very tricky and often unspecific.
    /// Further more there is a number of specific serializer implementations (for example DataContractSerializer
    /// and XmlSerializer in .Net). <see cref="IXmlSerializer"/> provides abstraction over all these implementations.
    /// The goal is not only to be able using custom serializers, but also to provide a possibility to add new serializer
    /// methods in future.
    /// </summary>
    public interface IXmlSerializer
    {
        /// <summary>
        /// Writes obj to writer; Deserialize must be able to read back what this writes.
        /// </summary>
        void Serialize(XmlWriter writer, object obj);
        
        object Deserialize(XmlReader reader);    
    }
}
