/*
 * File-stored debugging switches: crash dumps on unhandled exceptions, a simulated exception soon
 * after start, and an out-of-memory threshold defaulting to 1900.
 */
namespace Enterprise.Configuration.Subsets.Miscellaneous
{
    [Storage.FileStored]
    public interface IDebuggingSettings
    {
        [DefaultPropertyValue(true)]
        bool CreateCrashDumpOnUnhandledExceptions { get; set; }

        bool SimulateUnhandledExceptionSoonAfterServiceStart { get; set; }

        [DefaultPropertyValue(1900)]
        int ThrowOutOfMemoryIfVirtualMemorySizeExceedsThisNumberOfMegabytes { get; set; }
    }
}
