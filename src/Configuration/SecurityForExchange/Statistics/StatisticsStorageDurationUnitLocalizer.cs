/*
 * Maps the four statistics storage duration units, Year, Month, Week and Day, to plural display
 * strings from the resource provider.
 */
using System.Collections.Generic;
using Enterprise.Common.Localizing;

namespace Configuration.SecurityForExchange.Statistics
{
	public class StatisticsStorageDurationUnitLocalizer : IEnumLocalizer<StatisticsStorageDurationUnit>
	{
		public IDictionary<StatisticsStorageDurationUnit, string> GetLocalizedValuesDictionary(IResourceProvider resourceProvider)
		{
			// Units are added from Year down to Day. Dictionary does not promise to enumerate in
			// insertion order, so any display order must come from the caller.
			var result = new Dictionary<StatisticsStorageDurationUnit, string>();
			result.Add(StatisticsStorageDurationUnit.Year, resourceProvider.GetString_Statistics_Years());
			result.Add(StatisticsStorageDurationUnit.Month, resourceProvider.GetString_Statistics_Months());
			result.Add(StatisticsStorageDurationUnit.Week, resourceProvider.GetString_Statistics_Weeks());
			result.Add(StatisticsStorageDurationUnit.Day, resourceProvider.GetString_Statistics_Days());

			return result;
		}
	}
}
