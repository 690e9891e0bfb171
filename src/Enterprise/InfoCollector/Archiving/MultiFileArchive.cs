using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Enterprise.Common;
using Enterprise.InfoCollector.Data;

namespace Enterprise.InfoCollector.Archiving
{
	/// <summary>
	/// Sends each section to the archive file that the first matching rule names. Each archive file
	/// is created on first use; an existing file is replaced only when confirmOverwrite agrees,
	/// otherwise the section is refused with <see cref="OperationCanceledException"/> and the file
	/// stays as it was.
	/// </summary>
	public sealed class MultiFileArchive : IArchive
	{
		readonly string _folder;
		readonly IEnumerable<ArchivePartitioningLogic> _rules;
		readonly Func<string, bool> _confirmOverwrite;
		readonly IArchiveFactory _archiveFactory;
		readonly List<KeyValuePair<string, IArchive>> _archives = new List<KeyValuePair<string, IArchive>>();

		public MultiFileArchive(string folder, IEnumerable<ArchivePartitioningLogic> rules, Func<string, bool> confirmOverwrite, IArchiveFactory archiveFactory)
		{
			AdvancedGuard.CheckValuesNotNull(new { folder, rules, confirmOverwrite, archiveFactory });

			_folder = folder;
			_rules = rules.ToArray();
			_confirmOverwrite = confirmOverwrite;
			_archiveFactory = archiveFactory;
		}

		public IArchiveSection PrepareNewSection(ArchiveSectionDescriptor sectionDescriptor)
		{
			Guard.CheckNotNull(sectionDescriptor, "sectionDescriptor");

			var rule = Guard.GetNotNull(_rules.FirstOrDefault(candidate => candidate.Matches(sectionDescriptor)),
			                            () => new InvalidOperationException("No archive is meant for " + sectionDescriptor.FileName + " of " + sectionDescriptor.CollectorName));
			return OpenArchive(rule.ArchivePath).PrepareNewSection(sectionDescriptor);
		}

		IArchive OpenArchive(string archivePath)
		{
			var opened = _archives.FirstOrDefault(pair => string.Equals(pair.Key, archivePath, StringComparison.OrdinalIgnoreCase));
			if (opened.Value != null)
				return opened.Value;

			if (File.Exists(archivePath) && !_confirmOverwrite(archivePath))
				throw new OperationCanceledException("The existing archive " + archivePath + " was not overwritten.");

			Directory.CreateDirectory(_folder);
			var archive = _archiveFactory.Create(archivePath);
			_archives.Add(new KeyValuePair<string, IArchive>(archivePath, archive));
			return archive;
		}

		public void Dispose()
		{
			_archives.ForEach(pair => pair.Value.Dispose());
		}

		/// <summary>
		/// The archive files written, for the "archived into" message.
		/// </summary>
		public override string ToString()
		{
			return string.Join(", ", _archives.Select(pair => pair.Key).ToArray());
		}
	}
}
