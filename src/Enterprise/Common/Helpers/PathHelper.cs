/*
 * Returns assembly directories ending in a separator, so a file name can be appended directly. The
 * parameterless methods use the calling assembly. An empty directory is rejected through Guard,
 * and the FullPath variant also normalises the result with Path.GetFullPath.
 */
using System.IO;
using System.Linq;
using System.Reflection;

namespace Enterprise.Common.Helpers
{
    public static class PathHelper
    {
        public static string GetExecutingAssemblyDirectoryName()
        {
            return GetAssemblyDirectoryName(Assembly.GetCallingAssembly());
        }

        public static string GetExecutingAssemblyDirectoryFullPath()
        {
            return Path.GetFullPath(GetAssemblyDirectoryName(Assembly.GetCallingAssembly()));
        }

        public static string GetAssemblyDirectoryName(Assembly assembly)
        {
            var assemblyDirectoryName = Path.GetDirectoryName(assembly.Location);
            Guard.CheckNotEmpty(assemblyDirectoryName, "Assembly directory name cannot be empty");

            // Example on Windows: the location C:\app\lib.dll gives C:\app, which becomes C:\app\.
            // A directory that already ends in a separator is left unchanged.
            if (assemblyDirectoryName.Last() != Path.DirectorySeparatorChar)
            {
                assemblyDirectoryName += Path.DirectorySeparatorChar;
            }

            return assemblyDirectoryName;
        }
    }
}
