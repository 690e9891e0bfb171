/*
 * A start time is valid only if it is strictly later than file time zero; equal or earlier
 * instants fail.
 */
using System;

namespace Common.Statistics
{
	public static class ReportGeneratorChecks
	{
		private static readonly DateTimeOffset MinimumFileDateTime = DateTimeOffset.FromFileTime(0);
		public static bool IsStartTimeValid(DateTimeOffset reportGenerationTimeFrameStart)
		{
			return reportGenerationTimeFrameStart > MinimumFileDateTime;
		}
	}
}
