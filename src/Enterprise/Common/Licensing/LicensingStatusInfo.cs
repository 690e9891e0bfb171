/*
 * Immutable, COM-visible snapshot of licensing state: both keys, functional and update flags,
 * expiration date with days remaining, the invalidity reason and the functionality level. All
 * fields are set once in the constructor and exposed read-only, and IsValid combines two of them.
 * ToString prints the keys, IsFunctional, InvalidityReason and FunctionalityLevel, leaving out the
 * update flag, the date and the day count.
 */
namespace Enterprise.Common.Licensing
{
    using System;
    using System.Globalization;
    using System.Runtime.InteropServices;

    [Serializable]
    [Guid("A5C7A526-E215-405D-A048-2681C3F70D72")]
    [ComVisible(true)]
    public struct LicensingStatusInfo
    {
        /// <summary>
        /// Values are stored unchecked, so daysTillExpirationDate is whatever the caller computed
        /// and is not derived from licenseExpirationDate.
        /// </summary>
        public LicensingStatusInfo(
            LicenseKeyInfo activeKey,
            LicenseKeyInfo additionalKey,
            bool isFunctional,
            bool isUpdateAllowed,
            DateTime licenseExpirationDate,
            int daysTillExpirationDate,
            InvalidityReason invalidityReason,
            FunctionalityLevel functionalityLevel)
        {
            _activeKey = activeKey;
            _additionalKey = additionalKey;
            _isFunctional = isFunctional;
            _isUpdateAllowed = isUpdateAllowed;
            _licenseExpirationDate = licenseExpirationDate;
            _daysTillExpirationDate = daysTillExpirationDate;
            _invalidityReason = invalidityReason;
            _functionalityLevel = functionalityLevel;
        }

        [MarshalAs(UnmanagedType.Struct)]
        private readonly LicenseKeyInfo _activeKey;

        [MarshalAs(UnmanagedType.Struct)]
        private readonly LicenseKeyInfo _additionalKey;

        [MarshalAs(UnmanagedType.Struct)]
        private readonly DateTime _licenseExpirationDate;

        /// <summary>
        /// VariantBool marshals the flags as COM VARIANT_BOOL, where true is -1 rather than 1.
        /// </summary>
        [MarshalAs(UnmanagedType.VariantBool)]
        private readonly bool _isFunctional;

        [MarshalAs(UnmanagedType.VariantBool)]
        private readonly bool _isUpdateAllowed;
        private readonly InvalidityReason _invalidityReason;
        private readonly FunctionalityLevel _functionalityLevel;
        private readonly int _daysTillExpirationDate;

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

        ///<summary>
        ///Gets the flag that indicates whether the product has minimum functionality.
        ///</summary>
        public bool IsFunctional
        {
            get { return _isFunctional; }
        }

        ///<summary>
        ///Gets the flag that indicates whether to allow databases and software updates.
        ///</summary>
        public bool IsUpdateAllowed
        {
            get { return _isUpdateAllowed; }
        }

        ///<summary>
        ///Gets the invalidity reason.
        ///</summary>
        public InvalidityReason InvalidityReason
        {
            get { return _invalidityReason; }
        }

        ///<summary>
        ///Gets the functionality level.
        ///</summary>
        public FunctionalityLevel FunctionalityLevel
        {
            get
            {
                return _functionalityLevel;
            }
        }

        public DateTime LicenseExpirationDate
        {
            get { return _licenseExpirationDate; }
        }

        /// <summary>
        /// Stored as given at construction and never recomputed from the current date.
        /// </summary>
        public int DaysTillExpirationDate
        {
            get { return _daysTillExpirationDate; }
        }

        /// <summary>
        /// Gets valid.
        /// </summary>
        public bool IsValid
        {
            get
            {
                // Both conditions must hold: a functional product with any other reason, or a
                // non-functional one with reason Valid, is not valid.
                if (IsFunctional)
                {
                    return InvalidityReason == InvalidityReason.Valid;
                }

                return false;
            }
        }

        ///<summary>
        ///Returns string representation of the LicensingStatusInfo.
        ///</summary>
        public override string ToString()
        {
            // Each key is rendered through LicenseKeyInfo.ToString, and the leading newline starts
            // the block on its own line.
            return string.Format(CultureInfo.InvariantCulture,
                                 "\nLicensingStatusInfo:\n" +
                                 "  ActiveKey={0}, \n" +
                                 "  AdditionalKey={1},\n" +
                                 "  IsFunctional={2},\n" +
                                 "  InvalidityReason={3},\n" +
                                 "  FunctionalityLevel={4}",
                                 ActiveKey, AdditionalKey, IsFunctional, InvalidityReason, FunctionalityLevel);
        }
    }
}
