/*
 * Interprets license expiration dates, treating any value at or before the FILETIME epoch as "no
 * expiration date".
 */
using System;
using Enterprise.Common;
using Enterprise.Common.Licensing;

namespace Common.Dashboard
{
  public static class LicensingHelper
  {
    /// <summary>
    /// The FILETIME epoch converted to UTC; expiration dates at or below it count as unset.
    /// </summary>
    private static readonly DateTime MinimumLicenseDateTime = DateTime.FromFileTime(0).ToUniversalTime();

    public static bool IsLicenseExpiringSoon(ICurrentTimeProvider currentTimeProvider, LicensingStatusInfo licensingStatusInfo, int expirationDays)
    {
      if (licensingStatusInfo.LicenseExpirationDate <= MinimumLicenseDateTime)
        return false;

      // For example, with expirationDays 30, a license expiring in 20 days gives true and one
      // expiring in 40 days gives false. A date already in the past also gives true.
      return currentTimeProvider.GetCurrentUtcTime() + TimeSpan.FromDays(expirationDays) >= licensingStatusInfo.LicenseExpirationDate;
    }

    public static DateTime? GetNullableLicenseExpirationDate(LicensingStatusInfo licensingStatusInfo)
    {
      if (licensingStatusInfo.LicenseExpirationDate <= MinimumLicenseDateTime)
        return null;
      return licensingStatusInfo.LicenseExpirationDate;
    }
  }
}
