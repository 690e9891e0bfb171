/*
 * Turns a byte count into short localized text: a number, a space and a unit name taken from the
 * resource provider. Counts under 1024 print as whole numbers with the byte unit. Larger counts
 * are divided by the largest binary unit they reach and shown with one decimal place. The injected
 * format provider controls the digits and the decimal separator.
 */
using System;
using Enterprise.Common.Localizing;

namespace Enterprise.Common
{
    public sealed class BytesSizeToStringFormatter : IBytesSizeToStringFormatter
    {
        private const string Separator = " ";

        private readonly IResourceProvider _resourceProvider;
        private readonly IFormatProvider _formatProvider;

        public BytesSizeToStringFormatter(IResourceProvider resourceProvider, IFormatProvider formatProvider)
        {
            AdvancedGuard.CheckValuesNotNull(new {resourceProvider, formatProvider});

            _resourceProvider = resourceProvider;
            _formatProvider = formatProvider;
        }

        public string ToString(long size)
        {
            // Negative counts also land here and print as plain bytes.
            if (size < BytesCalculator.BytesInKilobyte)
            {
                return size.ToString(_formatProvider) + Separator + EnterpriseResourcesStringsResourceProviderHelper.GetString_Common_B(_resourceProvider);
            }
            if (size < BytesCalculator.BytesInMegabyte)
            {
                // For example 1536 becomes 1.5 followed by the kilobyte unit.
                return ToString(size / (double)BytesCalculator.BytesInKilobyte, EnterpriseResourcesStringsResourceProviderHelper.GetString_Common_Kb(_resourceProvider));
            }
            if (size < BytesCalculator.BytesInGigabyte)
            {
                return ToString(size / (double)BytesCalculator.BytesInMegabyte, EnterpriseResourcesStringsResourceProviderHelper.GetString_Common_Mb(_resourceProvider));
            }
            if (size < BytesCalculator.BytesInTerabyte)
            {
                return ToString(size / (double)BytesCalculator.BytesInGigabyte, EnterpriseResourcesStringsResourceProviderHelper.GetString_Common_Gb(_resourceProvider));
            }

            // Sizes of a terabyte or more stay in terabytes however large they are.
            return ToString(size / (double)BytesCalculator.BytesInTerabyte, EnterpriseResourcesStringsResourceProviderHelper.GetString_Common_Tb(_resourceProvider));
        }

        private string ToString(double size, string sufix)
        {
            // F1 rounds to one decimal place, so 5242880 bytes reaching here as 5 megabytes prints
            // as 5.0.
            return size.ToString("F1", _formatProvider) + Separator + sufix;
        }
    }
}
