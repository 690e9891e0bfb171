/*
 * Snapshot of license state for the dashboard: validity, functionality level, invalidity reason,
 * an optional expiration date, an expiring-soon flag, licensed mailbox count and an additional
 * status. The expiration date is nullable so that a missing date can be represented, as produced
 * by LicensingHelper.GetNullableLicenseExpirationDate. The parameterless constructor leaves every
 * member at its default value.
 */
using System;
using Enterprise.Common.Licensing;

namespace Common.Dashboard
{
  public class LicensingDetails
  {
    public LicensingDetails()
    {
    }

    public LicensingDetails(bool licenseIsValid, FunctionalityLevel licenseFunctionality, InvalidityReason licenseStatus,
      DateTime? licenseExpirationDate, bool willExpireSoon, uint licencedMailboxNumber, AdditionalLicenseStatus additionalLicenseStatus)
    {
      LicenseIsValid = licenseIsValid;
      LicenseFunctionality = licenseFunctionality;
      LicenseStatus = licenseStatus;
      LicenseExpirationDate = licenseExpirationDate;
      WillExpireSoon = willExpireSoon;
      LicencedMailboxNumber = licencedMailboxNumber;
      AdditionalLicenseStatus = additionalLicenseStatus;
    }

    public bool LicenseIsValid { get; set; }
    public FunctionalityLevel LicenseFunctionality { get; set; }
    public InvalidityReason LicenseStatus { get; set; }
    public DateTime? LicenseExpirationDate { get; set; }
    public bool WillExpireSoon { get; set; }
    public uint LicencedMailboxNumber { get; set; }
    public AdditionalLicenseStatus AdditionalLicenseStatus { get; set; }
  }
}
