/*
 * Subset that carries a GUID identifying its version.
 */
using System;

namespace Enterprise.Configuration.Storage
{
    public interface IVersionedSubset
    {
        Guid SubsetVersion { get; set; }
    }
}
