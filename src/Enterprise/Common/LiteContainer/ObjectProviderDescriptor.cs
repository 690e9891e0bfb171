/*
 * Pairs a type with a string identifier to describe a registered object provider. Equality and
 * hashing use only the identifier, so two descriptors with the same identifier but different types
 * compare equal and hash alike.
 */
namespace Enterprise.Common.LiteContainer
{
    public class ObjectProviderDescriptor
    {      
        public ObjectProviderDescriptor(string identifier, System.Type type)
        {            
            Type = type;            
            Identifier = identifier;
        }

        public System.Type Type { get; private set; }

        public string Identifier { get; private set; }

        public override string ToString()
        {
            return string.Format(@"{0}: {1}", Type.Name, Identifier);
        }

        public bool Equals(ObjectProviderDescriptor other)
        {
            if (ReferenceEquals(null, other)) return false;
            return ReferenceEquals(this, other) || Equals(other.Identifier, Identifier);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires the exact runtime type, so an instance of a derived class never equals a
            // descriptor of this class.
            return (obj.GetType() == typeof(ObjectProviderDescriptor)) && Equals((ObjectProviderDescriptor)obj);
        }

        public override int GetHashCode()
        {
            return Identifier != null ? Identifier.GetHashCode() : 0;
        }
    }
}
