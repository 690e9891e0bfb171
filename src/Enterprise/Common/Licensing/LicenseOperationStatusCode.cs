/*
 * COM-visible enum of 31 detail codes for license operations, each tagged with a LocalizationId
 * equal to Licensing_ followed by the member name. Members are in alphabetical order, and values
 * are implicit, counting up from BlackListCorrupted = 0 to WriteSecureDataError = 30. Since the
 * numbers are positional, adding a code at its alphabetical place renumbers every later member for
 * COM clients. To read a logged number, count from the top: the CantReg and CantReplace refusals
 * take 1 to 17.
 */
using Enterprise.Common.Localizing;
using System.Runtime.InteropServices;

namespace Enterprise.Common.Licensing
{
    [ComVisible(true)]
    public enum LicenseOperationStatusCode
    {
        /// <summary>
        /// BlackListCorrupted is 0 and so is default(LicenseOperationStatusCode); an unset code
        /// reads as this error.
        /// </summary>
        [LocalizationId("Licensing_BlackListCorrupted")]
        BlackListCorrupted = 0,
        [LocalizationId("Licensing_CantRegBetaKeyForRelease")]
        CantRegBetaKeyForRelease,
        [LocalizationId("Licensing_CantRegConflictsWithCommercial")]
        CantRegConflictsWithCommercial,
        [LocalizationId("Licensing_CantRegExpiredNonCommercialKey")]
        CantRegExpiredNonCommercialKey,
        [LocalizationId("Licensing_CantRegExpiredReserveKey")]
        CantRegExpiredReserveKey,
        [LocalizationId("Licensing_CantRegKeyBlacklisted")]
        CantRegKeyBlacklisted,
        [LocalizationId("Licensing_CantRegKeyCorrupted")]
        CantRegKeyCorrupted,
        [LocalizationId("Licensing_CantRegKeyCreationDateInvalid")]
        CantRegKeyCreationDateInvalid,
        [LocalizationId("Licensing_CantRegKeyInstallDateInvalid")]
        CantRegKeyInstallDateInvalid,
        [LocalizationId("Licensing_CantRegMoreKeys")]
        CantRegMoreKeys,
        [LocalizationId("Licensing_CantRegNonBetaForBeta")]
        CantRegNonBetaForBeta,
        [LocalizationId("Licensing_CantRegNonValidReserveKey")]
        CantRegNonValidReserveKey,
        [LocalizationId("Licensing_CantRegReserveKeyExpiredBeforeActive")]
        CantRegReserveKeyExpiredBeforeActive,
        [LocalizationId("Licensing_CantRegSecondTrial")]
        CantRegSecondTrial,
        [LocalizationId("Licensing_CantRegSignError")]
        CantRegSignError,
        [LocalizationId("Licensing_CantRegSubscriptionKeyAsReserved")]
        CantRegSubscriptionKeyAsReserved,
        [LocalizationId("Licensing_CantRegTrialPeriodIsOver")]
        CantRegTrialPeriodIsOver,
        /// <summary>
        /// CantReplaceValidKeyWithExpired is 17, the last of the CantReg and CantReplace codes.
        /// </summary>
        [LocalizationId("Licensing_CantReplaceValidKeyWithExpired")]
        CantReplaceValidKeyWithExpired,
        /// <summary>
        /// GetDateError is 18; counting on from here, KeyIsInvalid is 23 and SystemError is 29.
        /// </summary>
        [LocalizationId("Licensing_GetDateError")]
        GetDateError,
        [LocalizationId("Licensing_KeyDoesNotProvideSupport")]
        KeyDoesNotProvideSupport,
        [LocalizationId("Licensing_KeyExpiredBeforeUpdateDate")]
        KeyExpiredBeforeUpdateDate,
        [LocalizationId("Licensing_KeyIsAlreadyInUse")]
        KeyIsAlreadyInUse,
        [LocalizationId("Licensing_KeyIsInstalled")]
        KeyIsInstalled,
        [LocalizationId("Licensing_KeyIsInvalid")]
        KeyIsInvalid,
        [LocalizationId("Licensing_KeyIsWrongForProduct")]
        KeyIsWrongForProduct,
        [LocalizationId("Licensing_KeyNotFound")]
        KeyNotFound,
        [LocalizationId("Licensing_NotInitialized")]
        NotInitialized,
        [LocalizationId("Licensing_ReadSecureDataError")]
        ReadSecureDataError,
        [LocalizationId("Licensing_SecureDataCorrupt")]
        SecureDataCorrupt,
        [LocalizationId("Licensing_SystemError")]
        SystemError,
        /// <summary>
        /// WriteSecureDataError is 30, the highest value.
        /// </summary>
        [LocalizationId("Licensing_WriteSecureDataError")]
        WriteSecureDataError 
    };
}
