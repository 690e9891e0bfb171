/*
 * A plain value type that describes one generated report: its Id, name, type, detail level,
 * time-frame length, generation date, and the start and end of the period it covers.
 */
using System;

namespace Configuration.SecurityForExchange.Statistics
{
	public struct ReportDescriptor
	{
		public string Id
		{
			get;
			set;
		}

		public string Name
		{
			get;
			set;
		}

		public ReportType Type
		{
			get;
			set;
		}

		public ReportDetalization Detalization
		{
			get;
			set;
		}

		public ReportTimeFrameLength TimeFrameLength
		{
			get;
			set;
		}

		public DateTime GenerationDate
		{
			get;
			set;
		}

		public DateTime TimeFrameStart
		{
			get;
			set;
		}

		public DateTime TimeFrameEnd
		{
			get;
			set;
		}
	}
}
