using System;

namespace Enterprise.Common.XmlSerialization
{
    /// <summary>
    /// Names the type that values marked by an enum field are serialized as.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class XmlSerializationTypeMappingAttribute : Attribute
    {
        public XmlSerializationTypeMappingAttribute(Type type)
        {
            Type = type;
        }

        public Type Type { get; private set; }
    }
}
