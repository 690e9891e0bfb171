/*
 * Defines validated list entries for the antispam engine: DNS zones that carry a weight from 1 to
 * 100, and IPv4 addresses or ranges.
 */
using System.Xml.Serialization;
using Enterprise.Configuration;
using Enterprise.Configuration.Validation;

namespace Configuration.SecurityForExchange.Antispam.Engine
{
    public interface IDnsListItem
    {
        /// <summary>
        /// Accepts dot-separated labels of letters, digits and inner hyphens, such as a.b-c.d, or
        /// an empty string. A label that starts or ends with a hyphen fails, and so does a trailing
        /// dot.
        /// </summary>
        [RegexValidator(Pattern = "^(([a-zA-Z0-9]([a-zA-Z0-9\\-]*[a-zA-Z0-9])?)(\\.(?=[a-zA-Z0-9]))?)+$|^$",
            MessageTemplateResourceId = "Antispam_NotAValidZone")]
        string Zone { get; set; }

        [IntRangeValidator(LowerBound = 1, UpperBound = 100)]
        [DefaultPropertyValue(1)]
        int Weight { get; set; }
    }

    public interface IIpListItem
    {
        [RegexValidator(Pattern = "^(([01]?\\d{1,2}|2[0-4]\\d|25[0-5])\\.){3}([01]?\\d{1,2}|2[0-4]\\d|25[0-5])(/([12]?\\d|3[0-2]))?$|^$",
            MessageTemplateResourceId = "Antispam_NotAValidIp")]
        [XmlText]
        string Item { get; set; }
    }
}
