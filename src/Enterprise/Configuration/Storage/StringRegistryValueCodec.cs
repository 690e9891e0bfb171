using Microsoft.Win32;

namespace Enterprise.Configuration.Storage
{
    /// <summary>
    /// Translates raw <see cref="RegistryKey"/> data to the .NET value type and vice versa.
    /// </summary>
    internal sealed class StringRegistryValueCodec : RegistryValueStorage
    {
        /// <summary>
        /// Fixes the value kind to RegistryValueKind.String; all conversion comes from the base
        /// class.
        /// </summary>
        public StringRegistryValueCodec() : base(RegistryValueKind.String)
        {
        }
    }
}
