/*
 * File mask list entry written as XML text.
 */
using System.Xml.Serialization;
using Enterprise.Configuration.Validation;

namespace Enterprise.Configuration.Subsets.Miscellaneous
{

    public interface IFileMask
    {
        /// <summary>
        /// Accepts empty text or text without backslash, slash, colon, quote, angle brackets or
        /// pipe, so *.txt passes and a/b fails.
        /// </summary>
        [RegexValidator(Pattern = @"^[^\\/:""<>\|]+$|^$", MessageTemplateResourceId = "Common_NotAValidFileMask")]
        [XmlText]
        string Item { get; set; }
    }
}
