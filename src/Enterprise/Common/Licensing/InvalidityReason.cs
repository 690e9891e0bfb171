/*
 * COM-visible enum of reasons a license key is judged invalid, plus a Valid member, each tagged
 * with a LocalizationId string of Licensing_InvalidityReason followed by the member name. Values
 * are implicit and count up in declaration order from BlackListed = 0, so Valid is 16 and
 * WrongProduct is 17. Because the type is COM-visible, inserting or reordering members shifts the
 * numbers that existing clients see.
 */
using Enterprise.Common.Localizing;
using System.Runtime.InteropServices;

namespace Enterprise.Common.Licensing
{
  [ComVisible(true)]
  public enum InvalidityReason
  {
    [LocalizationId("Licensing_InvalidityReasonBlackListed")]
    BlackListed = 0,
    [LocalizationId("Licensing_InvalidityReasonCantBeUsedAsReserved")]
    CantBeUsedAsReserved,
    [LocalizationId("Licensing_InvalidityReasonConflictsWithCommercial")]
    ConflictsWithCommercial,
    [LocalizationId("Licensing_InvalidityReasonCorrupted")]
    Corrupted,
    [LocalizationId("Licensing_InvalidityReasonExpired")]
    Expired,
    [LocalizationId("Licensing_InvalidityReasonExpiredAsReserve")]
    ExpiredAsReserve,
    [LocalizationId("Licensing_InvalidityReasonIllegalUpdate")]
    IllegalUpdate,
    [LocalizationId("Licensing_InvalidityReasonInconsistentUpdate")]
    InconsistentUpdate,
    [LocalizationId("Licensing_InvalidityReasonInvalidBlacklist")]
    InvalidBlacklist,
    [LocalizationId("Licensing_InvalidityReasonKeyCreationDateInvalid")]
    KeyCreationDateInvalid,
    [LocalizationId("Licensing_InvalidityReasonKeyInstallDateInvalid")]
    KeyInstallDateInvalid,
    [LocalizationId("Licensing_InvalidityReasonNoLicenseKey")]
    NoLicenseKey,
    [LocalizationId("Licensing_InvalidityReasonNotSigned")]
    NotSigned,
    [LocalizationId("Licensing_InvalidityReasonSubscriptionAsReserved")]
    SubscriptionAsReserved,
    [LocalizationId("Licensing_InvalidityReasonTrialAlreadyInUse")]
    TrialAlreadyInUse,
    [LocalizationId("Licensing_InvalidityReasonTrialPeriodIsOver")]
    TrialPeriodIsOver,
    /// <summary>
    /// Valid sits among the failure reasons rather than at zero, so default(InvalidityReason) is
    /// BlackListed, not Valid.
    /// </summary>
    [LocalizationId("Licensing_InvalidityReasonValid")]
    Valid,
    [LocalizationId("Licensing_InvalidityReasonWrongProduct")]
    WrongProduct
  }
}
