/*
 * Immutable pair of license key descriptions, the active key and the additional one, marshalled as
 * embedded structs.
 */
namespace Enterprise.Common.Licensing
{
    using System;
    using System.Runtime.InteropServices;

    [Serializable]
    public struct LicensingKeysInfo
    {
        public LicensingKeysInfo(LicenseKeyInfo activeKey, LicenseKeyInfo additionalKey)
        {
            _activeKey = activeKey;
            _additionalKey = additionalKey;
        }

        /// <summary>
        /// Struct marshalling embeds each LicenseKeyInfo inline, including its BStr and VariantBool
        /// fields.
        /// </summary>
        [MarshalAs(UnmanagedType.Struct)]
        private readonly LicenseKeyInfo _activeKey;

        [MarshalAs(UnmanagedType.Struct)]
        private readonly LicenseKeyInfo _additionalKey;

        ///<summary>
        ///Gets the active key.
        ///</summary>
        public LicenseKeyInfo ActiveKey
        {
            get { return _activeKey; }
        }

        ///<summary>
        ///Gets the additional key.
        ///</summary>
        public LicenseKeyInfo AdditionalKey
        {
            get { return _additionalKey; }
        }
    }
}
