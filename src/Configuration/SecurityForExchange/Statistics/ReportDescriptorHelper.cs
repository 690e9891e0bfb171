/*
 * Builds a report Id from the generation time, formatted with the invariant culture, followed by a
 * new GUID and an .html suffix.
 */
using System;
using System.Globalization;

namespace Configuration.SecurityForExchange.Statistics
{
	public static class ReportDescriptorHelper
	{
		public static string GenerateId(DateTime generationTime)
		{
			// hh is the 12-hour hour with no AM/PM marker; the GUID keeps the resulting ids
			// distinct.
			return generationTime.ToString("yyyy.MM.dd hh-mm-ss", CultureInfo.InvariantCulture)
			       + " "
			       + Guid.NewGuid()
			       + ".html";
		}
	}
}
