/*
 * Builds a fixed dictionary provider that describes a report's generation time. It holds the day,
 * the genitive month name, the year, the short time and the UTC offset, all formatted with the
 * given culture's format info.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Enterprise.Common;

namespace Enterprise.Notifications.Providers
{
  public static class TimeOfReportGenerationEntitiesValueProviderFactory
  {
    public static IEntityValueProvider CreateEntitiesValueProvider(DateTimeOffset dateTime, DateTimeFormatInfo dateTimeFormatInfo)
    {
      // Constructing declension of month name.
      // http://en.wikipedia.org/wiki/Declension
      int monthOfReportGeneration = dateTimeFormatInfo.Calendar.GetMonth(dateTime.DateTime);

      var dictionary = new Dictionary<string, string>();
      dictionary.Add("DayOfMonthOfReportGeneration", dateTime.ToString("dd", dateTimeFormatInfo));
      // MonthGenitiveNames is zero-based while GetMonth is one-based; for example, month 3 reads
      // index 2.
      dictionary.Add("MonthNameDeclensionOfReportGeneration", dateTimeFormatInfo.MonthGenitiveNames[monthOfReportGeneration - 1]);
      dictionary.Add("YearOfReportGeneration", dateTime.ToString("yyyy", dateTimeFormatInfo));
      // The "t" pattern is the culture's short time format.
      dictionary.Add("TimeOfReportGeneration", dateTime.ToString("t", dateTimeFormatInfo));
      dictionary.Add("ReportGenerationUtcOffset", dateTime.Offset.ToFormattedUtcOffset(dateTimeFormatInfo));

      return new EntityValueProvider(dictionary);
    }
  }
}
