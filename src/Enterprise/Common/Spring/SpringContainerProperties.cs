/*
 * Names the container config folder and resolves it next to the executing assembly, recomputing
 * the path on each read.
 */
using Enterprise.Common.Helpers;
using System.IO;

namespace Enterprise.Common.Spring
{
    public static class SpringContainerProperties
    {
        public const string ContainerDirectoryName = "Ioc.Config";

        public static string ContainerDirectoryFullPath => Path.Combine(PathHelper.GetExecutingAssemblyDirectoryName(), ContainerDirectoryName);
    }
}
