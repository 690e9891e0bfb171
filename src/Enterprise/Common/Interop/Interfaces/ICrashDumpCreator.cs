namespace Enterprise.Common.Interop.Interfaces
{
    public interface ICrashDumpCreator
    {
        /// <summary>
        /// Writes a dump of the running process; fullMemory asks for the whole address space
        /// rather than a minidump.
        /// </summary>
        void CreateDumpForProcess(int processId, bool fullMemory);
    }
}
