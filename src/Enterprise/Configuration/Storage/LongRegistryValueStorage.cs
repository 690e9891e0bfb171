namespace Enterprise.Configuration.Storage
{
    using Microsoft.Win32;

    /// <summary>
    /// Stores values as 64-bit QWORD registry values.
    /// </summary>
    internal sealed class LongRegistryValueStorage : RegistryValueStorage
    {
        ///<summary>
        /// Initializes a new instance of the <see cref="LongRegistryValueStorage"/> class.
        ///</summary>
        public LongRegistryValueStorage()
            : base(RegistryValueKind.QWord)
        {
        }
    }
}
