/*
 * Cluster-stored raw license bytes, kept as a byte list.
 */
using System.Collections.Generic;

namespace Enterprise.Configuration.Subsets.Licensing
{
    [Storage.ClusterStored]
    public interface ILicensingDataSubset
    {
        IList<byte> RawData { get; set; }
    }
}
