/*
 * Builds a zip entry by entry. Create opens the file, truncating any existing one. Each
 * PrepareNewSection adds an entry, and its section copies data into that entry's stream.
 */
using System.IO;
using System.IO.Compression;
using Enterprise.Common;

namespace Enterprise.InfoCollector.Archiving
{
	/// <summary>
	/// Writes each archive as a zip file; each section becomes an entry named by
	/// <see cref="ArchiveSectionDescriptor.FileName"/>.
	/// </summary>
	public sealed class ZipArchiveFactory : IArchiveFactory
	{
		public IArchive Create(string archiveFilePath)
		{
			return new ZipFileArchive(archiveFilePath);
		}

		sealed class ZipFileArchive : IArchive
		{
			readonly ZipArchive _zip;

			public ZipFileArchive(string archiveFilePath)
			{
				Guard.CheckNotEmpty(archiveFilePath, "archiveFilePath");
				_zip = new ZipArchive(new FileStream(archiveFilePath, FileMode.Create), ZipArchiveMode.Create);
			}

			public IArchiveSection PrepareNewSection(ArchiveSectionDescriptor sectionDescriptor)
			{
				// Zip entry names use forward slashes, so "Configuration\Main.config" becomes
				// "Configuration/Main.config".
				return new ZipSection(_zip.CreateEntry(sectionDescriptor.FileName.Replace('\\', '/')));
			}

			public void Dispose()
			{
				// Disposing writes the zip's central directory; without it the file cannot be read
				// as a zip.
				_zip.Dispose();
			}
		}

		sealed class ZipSection : IArchiveSection
		{
			readonly Stream _entryStream;

			public ZipSection(ZipArchiveEntry entry)
			{
				// In Create mode the zip writes entries one after another, so copy all data and
				// dispose a section before preparing the next.
				_entryStream = entry.Open();
			}

			public void AccommodateData(Stream dataStream)
			{
				dataStream.CopyTo(_entryStream);
			}

			public void Dispose()
			{
				_entryStream.Dispose();
			}
		}
	}
}
