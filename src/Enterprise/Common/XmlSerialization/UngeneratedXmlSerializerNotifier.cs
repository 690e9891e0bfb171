/*
 * Decorates another provider. It accepts exactly the types the inner provider accepts. Each time a
 * serializer is handed out, it first writes an Error-severity log entry naming the type, then
 * returns the inner provider's serializer.
 */
using System;
using Enterprise.Common.Logging;

namespace Enterprise.Common.XmlSerialization
{
    public sealed class UngeneratedXmlSerializerNotifier : XmlSerializerProviderBase
    {
        private readonly IXmlSerializerProvider _xmlSerializerProvider;
        private readonly IComponentLogger _logger;

        public UngeneratedXmlSerializerNotifier(IXmlSerializerProvider xmlSerializerProvider, IComponentLogger logger)
        {
            AdvancedGuard.CheckValuesNotNull(new { xmlSerializerProvider, logger });

            _xmlSerializerProvider = xmlSerializerProvider;
            _logger = logger;
        }

        public override bool CanHandle(Type targetType)
        {
            return _xmlSerializerProvider.CanHandle(targetType);
        }

        protected override IXmlSerializer GuardedHandle(Type targetType)
        {
            var warningMessage = "Type [" + targetType +
                                 "] is not registered as xml serializable, but XmlSerializer was requested for it. This may cause perfomence slowdown and runtime errors";
            _logger.Write(EventSeverity.Error, warningMessage);
            // The entry is logged before the inner Handle call, so it is written even if that call
            // fails.
            return _xmlSerializerProvider.Handle(targetType);
        }
    }
}
