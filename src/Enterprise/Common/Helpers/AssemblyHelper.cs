/*
 * Reads the file version of the assembly that contains this helper, not the caller's, from that
 * assembly's file on disk.
 */
using System.Diagnostics;
using System.Reflection;

namespace Enterprise.Common.Helpers
{
    public static class AssemblyHelper
    {
        public static string GetProductVersion()
        {
            return FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location)
                .FileVersion;
        }
    }
}
