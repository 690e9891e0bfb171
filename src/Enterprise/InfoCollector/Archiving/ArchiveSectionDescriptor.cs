using System;

namespace Enterprise.InfoCollector.Archiving
{
	/// <summary>
	/// Says where a gathered piece of data comes from: the collector, the aspect, the kind of data
	/// (a file extension such as "log" or "evt") and when the data was last modified.
	/// </summary>
	public sealed class ArchiveSectionDescriptor
	{
		public ArchiveSectionDescriptor(string collectorName, string aspectName, string dataType, DateTime modificationTime)
		{
			CollectorName = collectorName;
			AspectName = aspectName;
			DataType = dataType;
			ModificationTime = modificationTime;
		}

		public string CollectorName { get; private set; }
		public string AspectName { get; private set; }
		public string DataType { get; private set; }
		public DateTime ModificationTime { get; private set; }

		/// <summary>
		/// The aspect's name, or the collector's where the aspect has none, with the data type as
		/// extension: "Configuration\Main.config", "Application.evt".
		/// </summary>
		public string FileName
		{
			get
			{
				var name = string.IsNullOrEmpty(AspectName) ? CollectorName : AspectName;
				return string.IsNullOrEmpty(DataType) ? name : name + "." + DataType;
			}
		}
	}
}
