/*
 * Two modes with explicit values one and two, so zero matches neither.
 */
namespace ClusterAwareness.ActiveDirectoryServices
{
    public enum CreationFlag
    {
        GetOrCreate = 1,
        GetExisting = 2
    }
}
