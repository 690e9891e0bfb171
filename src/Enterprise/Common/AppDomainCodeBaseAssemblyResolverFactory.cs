/*
 * Creates resolvers rooted at a subdirectory beside the executing assembly, either x86ServicesDll
 * or AnyCpuDll. The returned resolver is already hooked into the current app domain and stays
 * hooked until the caller disposes it.
 */
using System.IO;
using Enterprise.Common.Helpers;
using Enterprise.Common.Logging;

namespace Enterprise.Common
{
    public static class AppDomainCodeBaseAssemblyResolverFactory
    {
        public static AppDomainCodeBaseAssemblyResolver CreateX86AssemblyResolver(IComponentLogger logger)
        {
            return new AppDomainCodeBaseAssemblyResolver(Path.Combine(PathHelper.GetExecutingAssemblyDirectoryName(), @"x86ServicesDll\"), logger);
        }

        public static AppDomainCodeBaseAssemblyResolver CreateAnyCpuAssemblyResolver(IComponentLogger logger)
        {
            return new AppDomainCodeBaseAssemblyResolver(Path.Combine(PathHelper.GetExecutingAssemblyDirectoryName(), @"AnyCpuDll\"), logger);
        }
    }
}
