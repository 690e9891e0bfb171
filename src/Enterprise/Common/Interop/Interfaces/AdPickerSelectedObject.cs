using System.Collections;

namespace Enterprise.Common.Interop.Interfaces
{
    /// <summary>
    /// One object picked in the directory object picker.
    /// </summary>
    public sealed class AdPickerSelectedObject
    {
        public AdPickerSelectedObject(string name, string adsPath, string userPrincipalName, IDictionary attributes)
        {
            Name = name;
            ADsPath = adsPath;
            UserPrincipalName = userPrincipalName;
            Attributes = attributes;
        }

        public string Name { get; private set; }

        public string ADsPath { get; private set; }

        /// <summary>
        /// Empty or null when the directory has none for the object.
        /// </summary>
        public string UserPrincipalName { get; private set; }

        /// <summary>
        /// The fetched attributes by name; an attribute the object lacks reads as null.
        /// </summary>
        public IDictionary Attributes { get; private set; }
    }
}
