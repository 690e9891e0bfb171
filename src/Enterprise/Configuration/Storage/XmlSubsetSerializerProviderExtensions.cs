/*
 * Converts subsets to and from XML strings through a serializer that the provider creates on each
 * call.
 */
using System;
using Enterprise.Common;
using Enterprise.Common.XmlSerialization;
using Enterprise.Configuration.Helpers;

namespace Enterprise.Configuration.Storage
{
    public static class XmlSubsetSerializerProviderExtensions
    {
        public static object DeserializeSubset(this IXmlSubsetSerializerProvider xmlSubsetSerializerProvider, Type subsetInterface, string subsetXml)
        {
            AdvancedGuard.CheckValuesNotNull(new { subsetInterface });
            Guard.CheckNotEmpty(subsetXml, "subsetXml");
            // The cast requires the provider to return a serializer that is also an
            // IXmlSerializer, as XmlSubsetSerializer is; any other ISubsetSerializer throws
            // InvalidCastException here.
            return ((IXmlSerializer)xmlSubsetSerializerProvider.CreateSubsetSerializer(subsetInterface)).Deserialize(subsetXml);
        }

        public static string SerializeSubset(this IXmlSubsetSerializerProvider xmlSubsetSerializerProvider, object subset)
        {
            AdvancedGuard.CheckValuesNotNull(new { subset });
            // The serializer is picked by the subset's runtime type, so an instance of a derived
            // class is serialized as that class.
            return ((IXmlSerializer)xmlSubsetSerializerProvider.CreateSubsetSerializer(subset.GetType())).Serialize(subset);
        }
    
        public static string SerializeSubsetFormatted(this IXmlSubsetSerializerProvider xmlSubsetSerializerProvider, object subset)
        {
            AdvancedGuard.CheckValuesNotNull(new { subset });
            // Reformats the string that SerializeSubset produces.
            return XmlHelper.GetFormattedXmlFromString(xmlSubsetSerializerProvider.SerializeSubset(subset));
        }
    }
}
