/*
 * Checks whether a named file exists next to the executing assembly. A rooted fileName replaces
 * that directory in Path.Combine.
 */
using Enterprise.Common.Helpers;
using System.IO;

namespace Enterprise.Common
{
    public static class SpecialBehaviourFileExistsChecker
    {
        public static bool IsFileExistInProductBinaryDirectory(string fileName)
        {
            return File.Exists(Path.Combine(PathHelper.GetExecutingAssemblyDirectoryName(), fileName));
        }
    }
}
