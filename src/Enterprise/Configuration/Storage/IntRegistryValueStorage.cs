namespace Enterprise.Configuration.Storage
{
    using Microsoft.Win32;

    /// <summary>
    /// Stores values as 32-bit DWORD registry values.
    /// </summary>
    internal sealed class IntRegistryValueStorage : RegistryValueStorage
    {
        ///<summary>
        /// Initializes a new instance of the <see cref="IntRegistryValueStorage"/> class.
        ///</summary>
        public IntRegistryValueStorage()
            : base(RegistryValueKind.DWord)
        {
        }
    }
}
