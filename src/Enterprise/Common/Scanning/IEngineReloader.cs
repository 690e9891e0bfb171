/*
 * WCF service contract with a single Reload operation that takes no arguments.
 */
using System.ServiceModel;

namespace Enterprise.Common.Scanning
{
    [ServiceContract]
    public interface IEngineReloader
    {
        [OperationContract]
        void Reload();
    }
}
