/*
 * String list entry whose value is written as the text of its XML element.
 */
using System.Xml.Serialization;

namespace Enterprise.Configuration.Subsets.Miscellaneous
{
    public interface IStringListItem
    {
        [XmlText]
        string Item { get; set; }
    }
}
