/*
 * Immutable, COM-visible settings for a quick report: name, type, detail level, area, time frame
 * and UTC offset in ticks. The constructor runs ValidateValues before storing any field, and
 * callers can also run that check on its own. The offset, type, detail level and area are stored
 * without checks.
 */
using System;
using System.Runtime.InteropServices;
using Configuration.SecurityForExchange.Statistics;
using Enterprise.Common;

namespace Common.Statistics
{
	[ComVisible(true)]
	[Guid("9867AE9F-0C06-4a73-86E9-A16ED9DF892B")]
	public struct QuickReportSettings
	{
		/// <summary>
		/// Marshalled to COM as a BSTR. default(QuickReportSettings) skips the constructor, which
		/// leaves this field null.
		/// </summary>
		[MarshalAs(UnmanagedType.BStr)] private readonly string _name;
		private readonly ReportArea _reportArea;
		private readonly ReportType _reportType;
		private readonly DateTime _timeFrameStart;
		private readonly DateTime _timeFrameEnd;
		private readonly Int64 _utcOffsetTicks;
		private readonly ReportDetalization _detalization;

		public QuickReportSettings(string name, ReportType reportType, ReportDetalization detalization, DateTime timeFrameStart, DateTime timeFrameEnd, Int64 utcOffsetTicks, ReportArea reportArea)
		{
			ValidateValues(name, timeFrameStart, timeFrameEnd);

			_name = name;
			_reportType = reportType;
			_detalization = detalization;
			_timeFrameStart = timeFrameStart;
			_timeFrameEnd = timeFrameEnd;
			_utcOffsetTicks = utcOffsetTicks;
			_reportArea = reportArea;
		}

		public string Name { get { return _name; } }

		public ReportArea ReportArea { get { return _reportArea; } }

		public ReportType ReportType { get { return _reportType; } }

		public DateTime TimeFrameStart { get { return _timeFrameStart; } }

		public DateTime TimeFrameEnd { get { return _timeFrameEnd; } }

		public Int64 UtcOffsetTicks { get { return _utcOffsetTicks; } }

		public ReportDetalization Detalization { get { return _detalization; } }

		public static void ValidateValues(string name, DateTime fromDate, DateTime toDate)
		{
			Guard.CheckNotEmpty("name", name);
			// The start must be strictly after the date part of file time zero, taken in local
			// time, so that day itself is rejected.
			Guard.CheckTrue(fromDate > DateTimeOffset.FromFileTime(0).Date, () => new ArgumentOutOfRangeException("fromDate", "It's so long time ago!"));
			// An equal start and end are accepted, which gives a zero-length time frame.
			Guard.CheckTrue(fromDate <= toDate, () => new ArgumentException("Start date should be the same or later than end date."));
		}
	}
}
