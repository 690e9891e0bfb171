using System;
using System.Runtime.InteropServices;

namespace Enterprise.Common.SideBySide
{
    /// <summary>
    /// Field order and types define the native layout, so do not reorder, add or remove fields.
    /// CbSize must hold the marshalled size of this struct, and DwFlags must set a bit for each
    /// optional field that carries a value.
    /// </summary>
    internal struct UnmanagedActivationContext
    {
        /// <summary>
        /// Size of this structure
        /// </summary>
        public int CbSize;

        /// <summary>
        /// Flags that indicate which fields are valid
        /// </summary>
        public ContextFlag DwFlags;

        /// <summary>
        /// Manifest filename
        /// </summary>
        [MarshalAs(UnmanagedType.LPWStr)]
        public string LpSource;

        /// <summary>
        /// Processor arhecture
        /// </summary>
        public Processor WProcessorArchitecture;

        /// <summary>
        /// Language Id (for resource lookups)
        /// </summary>
        public ushort WLangId;

        /// <summary>
        /// Location of the manifest
        /// </summary>
        [MarshalAs(UnmanagedType.LPWStr)]
        public string LpAssemblyDirectory;

        /// <summary>
        /// Name of the resource
        /// </summary>
        [MarshalAs(UnmanagedType.LPWStr)]
        public string LpResourceName;

        /// <summary>
        /// For readability of error codes only.
        /// The only legal value is "SXS" literally.
        /// </summary>
        [MarshalAs(UnmanagedType.LPWStr)]
        public string LpApplicationName;

        /// <summary>
        /// Where to find the manifest
        /// </summary>
        public IntPtr HModule;
    }
}
