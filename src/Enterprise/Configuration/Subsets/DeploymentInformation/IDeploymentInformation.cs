/*
 * File-stored collection of component entries, each a component information item.
 */
using System.Collections.Generic;

namespace Enterprise.Configuration.Subsets.DeploymentInformation
{
    [Storage.FileStored]
    public interface IDeploymentInformation
    {
        ICollection<IComponentInformation> Components { get; set; }
    }
}
