/*
 * A disposable archive that hands out a new section for each descriptor passed in.
 */
using System;

namespace Enterprise.InfoCollector.Archiving
{
    public interface IArchive: IDisposable
    {
        IArchiveSection PrepareNewSection(ArchiveSectionDescriptor sectionDescriptor);
    }
}
