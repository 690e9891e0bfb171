/*
 * Creates the subset serializer for a given subset type.
 */
using System;

namespace Enterprise.Configuration.Storage
{
    public interface IXmlSubsetSerializerProvider
    {
        ISubsetSerializer CreateSubsetSerializer(Type type);
    }
}
