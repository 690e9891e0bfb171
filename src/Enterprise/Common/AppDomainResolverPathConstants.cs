/*
 * Holds relative folder names, each with a trailing backslash, for the x86 and AnyCPU interop
 * DLLs.
 */
namespace Enterprise.Common
{
    public static class AppDomainResolverPathConstants
    {
        public const string X86InteropDllPath = "x86ServicesDll\\";
        public const string AnyCpuInteropDllPath = "AnyCpuDll\\";
    }
}
