/*
 * Combines a sequence of serializer providers into a single IXmlSerializerProvider by passing
 * them, cast to the generic handler interface, to the base aggregating handler.
 */
using System.Collections.Generic;
using System.Linq;
using Enterprise.Common.Patterns;

namespace Enterprise.Common.XmlSerialization
{
    public sealed class XmlSerializerProvidersAggregator : FirstHandlingAggregatingHandler<System.Type, IXmlSerializer>, IXmlSerializerProvider
    {
        public XmlSerializerProvidersAggregator(IEnumerable<IXmlSerializerProvider> aggregatedHandlers)
            : base(Guard.GetNotNull(aggregatedHandlers, "aggregatedHandlers").Cast<IHandler<System.Type, IXmlSerializer>>())
        {
        }
    }
}
