/*
 * Creates a versioned subset serializer for a requested type, resolving interfaces to their
 * implementation type before it asks the serializer provider for the inner XML serializer.
 */
using System;
using Enterprise.Common.XmlSerialization;
using Enterprise.Configuration.Persistence;

using Enterprise.Common;

namespace Enterprise.Configuration.Storage
{
    public sealed class XmlSubsetSerializerProvider : IXmlSubsetSerializerProvider
    {
        private readonly ISubsetTypeManager _subsetTypeManager;
        private readonly IXmlSerializerProvider _xmlSerializerProvider;

        public XmlSubsetSerializerProvider(ISubsetTypeManager subsetTypeManager, IXmlSerializerProvider xmlSerializerProvider)
        {
            AdvancedGuard.CheckValuesNotNull(new { subsetTypeManager, xmlSerializerProvider });
            _subsetTypeManager = subsetTypeManager;
            _xmlSerializerProvider = xmlSerializerProvider;
        }

        #region IXmlSubsetSerializerProvider Members

        /// <summary>
        /// Each call builds a new XmlSubsetSerializer; nothing is cached here.
        /// </summary>
        public ISubsetSerializer CreateSubsetSerializer(Type type)
        {
            return new XmlSubsetSerializer(
                _xmlSerializerProvider.GetXmlSerializer(GetSubsetImplementationType(type)));
        }

        private Type GetSubsetImplementationType(Type type)
        {
            // Classes, abstract ones included, pass through unchanged. Only interfaces go through
            // the type manager, so the inner serializer is created for an implementation type.
            return type.IsInterface ? _subsetTypeManager.GetImplementationType(type) : type;
        }

        #endregion
    }
}
