using Enterprise.Common.Patterns;

namespace Enterprise.Common.XmlSerialization
{
    /// <summary>
    /// Gives the serializer for a type; call Handle only for types where CanHandle returns true.
    /// </summary>
    public interface IXmlSerializerProvider : IHandler<System.Type, IXmlSerializer>
    {
    }
}
