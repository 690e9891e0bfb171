/*
 * File-stored test subset with scalar fields and a collection of its own type, so instances can
 * nest to any depth.
 */
using System.Collections.Generic;
using Enterprise.Configuration.Storage;

namespace Enterprise.Configuration.Subsets.TestSubsets
{
    [FileStored]
    public interface ICloneTestSubset
    {
        string String { get; set; }

        int Int { get; set; }

        ICollection<ICloneTestSubset> Parts { get; set; }
    }
}
