using System;
using System.Xml.Serialization;

namespace Enterprise.Common.XmlSerialization
{
    /// <summary>
    /// This is a xml serialization technology which performs assembly generation in runtime.
    /// Thus there is no need to have generated xml serializers for all data contracts.
    /// </summary>
    /// <remarks>
    /// Pros:
    /// 1. Known bugs/problems and workarounds
    /// 2. No external soulution for serializers generation
    /// 3. There will be no compile time error when important contract class changed but serializer not regenerated
    /// Cons:
    /// 1. Cannot serialize type that does not implement IXmlSerializable without default contructor (compile problem)
    /// 2.(probabely) Slow perfomance: Need one generated assembly loading when using new data contract (foo.bar.generated.dll.136fgs)
    /// </remarks>
    public sealed class RunTimeGenerationXmlSerializerProvider :
        XmlSerializerProviderBase
    {
        public override bool CanHandle(Type targetType)
        {
            return true;
        }

        protected override IXmlSerializer GuardedHandle(Type targetType)
        {
            // A new XmlSerializer is created on every call; this class keeps no cache of its own.
            return new XmlSerializerAdapter(new XmlSerializer(targetType));
        }
    }
}
