using System.Xml;
using Enterprise.Common.XmlSerialization;

namespace Enterprise.Configuration.Storage
{
    /// <summary>
    /// Before deserializing, call CheckSubsetVersion to reject a subset with a mismatched version.
    /// </summary>
    public interface ISubsetSerializer : IXmlSerializer
    {
        /// <summary>
        /// Reads xml subset from reader and checks whether it can be properly deserialized in context
        /// of current software version. Version check is not performed if subset version does not literally equals
        /// the current version.
        /// </summary>
        /// <returns>True if subset version is not defined, or equals to current version. Otherwise returns false.</returns>
        bool CheckSubsetVersion (System.Xml.XmlReader subsetXmlReader);
    }
}
