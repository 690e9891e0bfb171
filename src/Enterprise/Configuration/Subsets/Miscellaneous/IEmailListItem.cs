/*
 * Email list entry whose value is written as the text of its XML element.
 */
using System.Xml.Serialization;

namespace Enterprise.Configuration.Subsets.Miscellaneous
{
    public interface IEmailListItem
    {
        [XmlText]
        string Item { get; set; }
    }
}
