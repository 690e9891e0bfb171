using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Enterprise.InfoCollector.Archiving;

namespace Enterprise.InfoCollector.Data
{
	/// <summary>
	/// One rule of how archive sections are spread over archive files, written as a sentence:
	/// <c>When.CollectorName.Is("Logs").And.DataType.Is("evt").Then.PutIn(path).WithSuffix("-Events")</c>.
	/// A section matches when every condition holds; it goes to the rule's path with the suffix
	/// added before the extension ("Data.zip" becomes "Data-Events.zip").
	/// </summary>
	public sealed class ArchivePartitioningLogic
	{
		/// <summary>
		/// Files modified within this period are recent, older ones were modified long ago.
		/// </summary>
		public static readonly TimeSpan RecentPeriod = TimeSpan.FromDays(7);

		readonly List<Func<ArchiveSectionDescriptor, bool>> _conditions = new List<Func<ArchiveSectionDescriptor, bool>>();
		string _archivePath;
		string _suffix = string.Empty;

		public Condition CollectorName
		{
			get { return new Condition(this, section => section.CollectorName); }
		}

		public Condition DataType
		{
			get { return new Condition(this, section => section.DataType); }
		}

		public ArchivePartitioningLogic FileModifiedRecently
		{
			get { return Where(section => DateTime.Now - section.ModificationTime <= RecentPeriod); }
		}

		public ArchivePartitioningLogic FileModifiedLongAgo
		{
			get { return Where(section => DateTime.Now - section.ModificationTime > RecentPeriod); }
		}

		public ArchivePartitioningLogic And
		{
			get { return this; }
		}

		public ArchivePartitioningLogic Then
		{
			get { return this; }
		}

		public ArchivePartitioningLogic PutIn(string archivePath)
		{
			_archivePath = archivePath;
			return this;
		}

		public ArchivePartitioningLogic WithSuffix(string suffix)
		{
			_suffix = suffix;
			return this;
		}

		public string ArchivePath
		{
			get
			{
				return Path.Combine(Path.GetDirectoryName(_archivePath),
				                    Path.GetFileNameWithoutExtension(_archivePath) + _suffix + Path.GetExtension(_archivePath));
			}
		}

		public bool Matches(ArchiveSectionDescriptor section)
		{
			return _conditions.All(condition => condition(section));
		}

		ArchivePartitioningLogic Where(Func<ArchiveSectionDescriptor, bool> condition)
		{
			_conditions.Add(condition);
			return this;
		}

		/// <summary>
		/// A condition on one text field of a section, compared ignoring case.
		/// </summary>
		public sealed class Condition
		{
			readonly ArchivePartitioningLogic _rule;
			readonly Func<ArchiveSectionDescriptor, string> _field;

			internal Condition(ArchivePartitioningLogic rule, Func<ArchiveSectionDescriptor, string> field)
			{
				_rule = rule;
				_field = field;
			}

			public ArchivePartitioningLogic Is(string value)
			{
				return In(value);
			}

			public ArchivePartitioningLogic In(params string[] values)
			{
				return _rule.Where(section => values.Contains(_field(section), StringComparer.OrdinalIgnoreCase));
			}
		}
	}
}
