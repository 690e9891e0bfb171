/*
 * Wraps another serializer provider so that Nullable<T> types get a serializer even when the inner
 * provider only knows T. The inner serializer for T is wrapped in a serializer that writes and
 * reads an xsi:nil element for null.
 */
using System;
using Enterprise.Common.Helpers;

namespace Enterprise.Common.XmlSerialization
{
    /// <summary>
    /// Provides support of Nullable(of T) values allowing to serialize and deserialize
    /// nulls correctly
    /// </summary>
    public sealed class NullableTypesSupportingXmlSerializersProvider :
        XmlSerializerProviderBase
    {
        private readonly IXmlSerializerProvider _xmlSerializerProvider;

        public NullableTypesSupportingXmlSerializersProvider(IXmlSerializerProvider xmlSerializerProvider)
        {
            AdvancedGuard.CheckValuesNotNull(new { xmlSerializerProvider });

            _xmlSerializerProvider = xmlSerializerProvider;
        }

        public override bool CanHandle(Type targetType)
        {
            AdvancedGuard.CheckValuesNotNull(new { targetType });

            // A nullable type is accepted either directly or through its underlying type, e.g.
            // int? is accepted if the inner provider handles int.
            return _xmlSerializerProvider.CanHandle(targetType) ||
                   (targetType.IsNullable() && _xmlSerializerProvider.CanHandle(Nullable.GetUnderlyingType(targetType)));
        }

        protected override IXmlSerializer GuardedHandle(Type targetType)
        {
            AdvancedGuard.CheckValuesNotNull(new { targetType });

            // Every nullable type takes this branch, even one the inner provider handles directly,
            // and the inner provider is then asked for the underlying type.
            if (targetType.IsNullable())
            {
                return new NullableTypesXmlSerializer(targetType, _xmlSerializerProvider.Handle(Nullable.GetUnderlyingType(targetType)));
            }

            return _xmlSerializerProvider.Handle(targetType);
        }
    }
}
