using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace Enterprise.Common.XmlSerialization
{
    /// <summary>
    /// This is a xml serialization technology which uses pre-generated serializers classes. 
    /// Thus there is need to have generated xml serializers for all data contracts.
    /// </summary>
    /// <remarks>
    /// Pros:
    /// 1. Known bugs/problems and workarounds
    /// 2. Fast performance: serializer code is in the same assembly as contracts
    /// Cons:
    /// 1. Serializers generation is not atomized, so there can be bugs caused by not regenerating serializers 
    /// when important contract class changed (no compile->runtime issue).
    /// 2. External toolchain for serializers generation must be supported.
    /// (more deployment: inject contract changes to msbuild) 
    /// (soulution: build event for all csproj which produces changed (different) serializer codefiles)
    /// 3. Serialize-only types are supported: serialize-only means they have no default contructor but 
    /// are serialized recursively using its IXmlSerializable implementation.
    /// </remarks>
    public sealed class StoredXmlSerializersProvider :
        XmlSerializerProviderBase
    {
        private readonly XmlSerializerImplementation[] _xmlSerializerImplementations;

        public StoredXmlSerializersProvider(string serializersAssemblyName)
        {
            Guard.CheckNotEmpty(serializersAssemblyName, "serializersAssemblyName");

            // Assembly.Load throws if the assembly cannot be found, so construction fails rather
            // than yielding an empty provider.
            var serializersAssembly = System.Reflection.Assembly.Load(serializersAssemblyName);
            // Each implementation type needs a public parameterless constructor; only those whose
            // dependencies load are kept.
            _xmlSerializerImplementations = serializersAssembly.GetTypes().Where(
                    type => type.IsSubclassOf(typeof(XmlSerializerImplementation))).Select(
                    type => (XmlSerializerImplementation)Activator.CreateInstance(type)).Where(
                    IsSerializerImplementationAvailable).ToArray();
        }

        public override bool CanHandle(Type targetType)
        {
            AdvancedGuard.CheckValuesNotNull(new { targetType });

            return GetAppropriateXmlSerializerImplementations(targetType).Any();
        }

        /// <summary>
        /// First wins when several implementations accept a type, so the order returned by GetTypes
        /// decides which one is used.
        /// </summary>
        protected override IXmlSerializer GuardedHandle(Type targetType)
        {
            return new XmlSerializerAdapter(
                GetAppropriateXmlSerializerImplementations(targetType).First().GetSerializer(targetType));
        }

        private static bool IsSerializerImplementationAvailable(
            XmlSerializerImplementation implementation)
        {
            bool serializationAssembliesAvailable;
            try
            {
                // The result is ignored; the call serves as a probe, since it throws
                // FileNotFoundException when an assembly it needs is missing. Other exceptions
                // still propagate and abort construction.
                implementation.CanSerialize(typeof(object));
                serializationAssembliesAvailable = true;
            }
            catch (FileNotFoundException)
            {
                serializationAssembliesAvailable = false;
            }
            return serializationAssembliesAvailable;
        }

        private IEnumerable<XmlSerializerImplementation> GetAppropriateXmlSerializerImplementations(
            Type targetType)
        {
            return _xmlSerializerImplementations.Where(implementation => implementation.CanSerialize(targetType));
        }
    }
}
