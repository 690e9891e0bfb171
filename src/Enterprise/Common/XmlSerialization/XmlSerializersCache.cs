/*
 * Wraps another serializer provider so that lookups for each type go through delegates built once
 * in the constructor. The provider's Handle and CanHandle are bound as method groups and each
 * passed through MemoizeConcurrent. That gives two separate wrappers, and this class calls them
 * instead of the provider.
 */
using System;
using Enterprise.Common.ExtensionAlgorithms;

namespace Enterprise.Common.XmlSerialization
{
    public sealed class XmlSerializersCache : XmlSerializerProviderBase
    {
        private readonly Func<Type, IXmlSerializer> _serializerProvider;
        private readonly Func<Type, bool> _serializerAvailabilityProvider;

        public XmlSerializersCache(IXmlSerializerProvider serializerProvider)
        {
            Guard.CheckNotNull(serializerProvider, "serializerProvider");

            Func<Type, IXmlSerializer> serializerProviderFunc = serializerProvider.Handle;
            _serializerProvider = serializerProviderFunc.MemoizeConcurrent();

            Func<Type, bool> serializerAvailabilityProviderFunc = serializerProvider.CanHandle;
            _serializerAvailabilityProvider = serializerAvailabilityProviderFunc.MemoizeConcurrent();
        }

        /// <summary>
        /// A null type is rejected here, before it reaches the wrapped CanHandle.
        /// </summary>
        public override bool CanHandle(Type targetType)
        {
            Guard.CheckNotNull(targetType, "targetType");

            // NOTE: requests the memoized CanHandle method
            return _serializerAvailabilityProvider(targetType);
        }

        protected override IXmlSerializer GuardedHandle(Type targetType)
        {
            // NOTE: requests the memoized Handle method
            return _serializerProvider(targetType);
        }
    }
}
