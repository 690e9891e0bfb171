/*
 * Finds the per-server schedule subset in the global subset's LocalSubsets by Id, and creates and
 * adds one when none matches.
 */
using System;
using Enterprise.Common.Collections;
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Statistics
{
	public static class RenviliaReportGenerationTaskScheduleSettingsSubsetExtensions
	{
		public static IRenviliaReportGenerationTaskScheduleSettingsSubset GetServerTaskListSubset(
			this IGlobalRenviliaReportGenerationTaskScheduleSettingsSubset globalTaskSettingsSubset,
			string serverIdentifier,
			IObjectCreator objectCreator)
		{
			// Ids are compared ordinally and case-insensitively, so "SRV1" and "srv1" select the
			// same entry. The last delegate creates a subset through objectCreator, sets its Id to
			// serverIdentifier and adds it to LocalSubsets before returning it, so a later lookup
			// for the same server finds it.
			return globalTaskSettingsSubset
				.LocalSubsets
				.SelectDefaultableSingleElement(
					settingsSubset => string.Equals(settingsSubset.Id, serverIdentifier, StringComparison.OrdinalIgnoreCase),
					result => result,
					() =>
					{
						var localSubset = objectCreator.CreateObject<IRenviliaReportGenerationTaskScheduleSettingsSubset>();
						localSubset.Id = serverIdentifier;
						globalTaskSettingsSubset.LocalSubsets.Add(localSubset);
						return localSubset;
					});
		}
	}
}
