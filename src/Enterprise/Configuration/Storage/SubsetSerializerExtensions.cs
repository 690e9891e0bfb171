namespace Enterprise.Configuration.Storage
{
    using System.IO;
    using System.Xml;

    using Enterprise.Common;

    /// <summary>Extensions for ISubsetSerializer</summary>
    public static class SubsetSerializerExtensions
    {
        /// <summary>Checks that serialized subset has version not less than version of subset default instance</summary>
        /// <param name="subsetSerializer">Subset serializer.</param>
        /// <param name="serializedSubset">Serialized subset.</param>
        /// <returns>True if subset has version not less than version of subset default instance</returns>
        public static bool CheckSubsetVersion(this ISubsetSerializer subsetSerializer, string serializedSubset)
        {
            // The text must be non-null; malformed XML will raise from the reader rather than
            // return false.
            AdvancedGuard.CheckValuesNotNull(subsetSerializer, serializedSubset);

            using (var stringReader = new StringReader(serializedSubset))
            {
                using (var xmlReader = XmlReader.Create(stringReader))
                {
                    // Returns true when the stored version is not below the default instance's
                    // version.
                    return subsetSerializer.CheckSubsetVersion(xmlReader);
                }
            }
        }
    }
}
