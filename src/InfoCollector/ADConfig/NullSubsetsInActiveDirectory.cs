/*
 * Empty subset source used when the directory container is unavailable; it ignores pathPrefix and
 * returns a new empty list.
 */
using System.Collections.Generic;
using InfoCollector.InfoCollectors;

namespace InfoCollector.ADConfig
{
    class NullSubsetsInActiveDirectory : ISubsetsInActiveDirectory
    {
        public ICollection<SubsetInActiveDirectoryData> GetAllStoredData(string pathPrefix)
        {
            return new List<SubsetInActiveDirectoryData>();
        }
    }
}
