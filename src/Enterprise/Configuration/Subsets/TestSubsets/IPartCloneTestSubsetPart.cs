/*
 * Nested test part carrying a single string, with no storage attribute.
 */
namespace Enterprise.Configuration.Subsets.TestSubsets
{
    public interface IPartCloneTestSubsetPart
    {
        string String { get; set; }
    }
}
