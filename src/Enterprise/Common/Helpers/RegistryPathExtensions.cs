/*
 * Joins two registry paths with a single backslash, trimming any backslashes at the joint.
 */
namespace Enterprise.Common.Helpers
{
    public static class RegistryPathExtensions
    {
        public static string CombineRegistryPaths(this string path1, string path2)
        {
            return string.Format(@"{0}\{1}", path1.TrimEnd('\\'), path2.TrimStart('\\'));
        }
    }
}
