/*
 * File-stored test subset holding one nested part object.
 */
using Enterprise.Configuration.Storage;

namespace Enterprise.Configuration.Subsets.TestSubsets
{
    [FileStored]
    public interface IPartCloneTestSubset
    {
        IPartCloneTestSubsetPart Part { get; set; }
    }
}
