/*
 * Immutable, COM-visible value describing one license key: its type, expiration date, owner,
 * licence count, number and whether it exists. The constructor rejects a negative count and a null
 * owner or number, so values built through it always carry non-null strings. CreateDefaultValue
 * builds the value for a missing key from localized owner and number strings.
 */
namespace Enterprise.Common.Licensing
{
    using System;
    using System.Globalization;
    using System.Runtime.InteropServices;
    using Enterprise.Common.Localizing;

    [Serializable]
    [Guid("96D1C41A-E13D-495C-9343-E2AFE459D02C")]
    [ComVisible(true)]
    public struct LicenseKeyInfo
    {
        public LicenseKeyInfo(LicenseKeyType type, DateTime licenseExpirationDate, string owner, int licensesCount, string number, bool isExists)
        {
            // Zero is allowed; -1 and below fail the check.
            Guard.CheckTrue(licensesCount > -1, "licensesCount");

            _type = type;
            _licenseExpirationDate = licenseExpirationDate;
            _owner = Guard.GetNotNull(owner, "owner");
            _licensesCount = licensesCount;
            _number = Guard.GetNotNull(number, "number");
            _isExists = isExists;
        }

        /// <summary>
        /// Represents an absent key: type Absent, DateTime.MinValue expiry, zero licences and
        /// IsExists false.
        /// </summary>
        public static LicenseKeyInfo CreateDefaultValue(IResourceProvider resourceProvider)
        {
            AdvancedGuard.CheckValuesNotNull(new {resourceProvider});

            return new LicenseKeyInfo(
                    LicenseKeyType.Absent,
                    DateTime.MinValue,
                    EnterpriseResourcesStringsResourceProviderHelper.GetString_Licensing_EmptyLicenseOwner(resourceProvider),
                    0,
                    EnterpriseResourcesStringsResourceProviderHelper.GetString_Licensing_EmptyLicenseNumber(resourceProvider),
                    false);
        }

        ///<summary>
        ///Gets the type.
        ///</summary>
        public LicenseKeyType Type
        {
            get { return _type; }
        }

        ///<summary>
        ///Gets the license expiration date.
        ///</summary>
        public DateTime LicenseExpirationDate
        {
            get { return _licenseExpirationDate; }
        }

        ///<summary>
        ///Gets the owner.
        ///</summary>
        public string Owner
        {
            get { return _owner; }
        }

        ///<summary>
        ///Gets the licenses count.
        ///</summary>
        public int LicensesCount
        {
            get { return _licensesCount; }
        }

        ///<summary>
        ///Gets the number.
        ///</summary>
        public string Number
        {
            get { return _number; }
        }

        ///<summary>
        ///Gets if this LicenseKeyInfo exists.
        ///</summary>
        public bool IsExists
        {
            get { return _isExists; }
        }

        ///<summary>
        ///Returns string representation of the LicenseKeyInfo.
        ///</summary>
        public override string ToString()
        {
            // Number is left out of the text; the other five fields are printed with invariant
            // formatting.
            return string.Format(CultureInfo.InvariantCulture, "LicenseKeyInfo: Type={0}, LicenseExpirationDate={1}, Owner={2}, LicensesCount={3}, IsExists={4}",
                                 Type, LicenseExpirationDate, Owner, LicensesCount, IsExists);
        }

        /// <summary>
        /// Fields sit after the members; their declaration order sets the layout when the struct is
        /// marshalled.
        /// </summary>
        private readonly LicenseKeyType _type;
        private readonly DateTime _licenseExpirationDate;

        /// <summary>
        /// BStr marshalling hands the strings to COM clients as BSTRs, and VariantBool below gives
        /// the flag as VARIANT_BOOL.
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        private readonly string _owner;

        private readonly int _licensesCount;

        [MarshalAs(UnmanagedType.BStr)]
        private readonly string _number;

        [MarshalAs(UnmanagedType.VariantBool)]
        private readonly bool _isExists;
    }
}
