/*
 * File-stored list of servers kept as strings.
 */
using System.Collections.Generic;

namespace Enterprise.Configuration.Subsets.Subsets
{
    [Storage.FileStored]
    public interface IRootPaneSubset
    {
        IList<string> Servers { get; set; }
    }
}
