/*
 * WCF contract whose termination request is one-way, so the caller gets no reply or fault, plus a
 * separate WaitTermination contract.
 */
using System.ServiceModel;

namespace Enterprise.Common.ServiceInfrastructure
{
    [ServiceContract]
    public interface IProcessTerminator
    {
        [OperationContract(IsOneWay = true)]
        void StartTermination();
    }

    public interface ITerminationWaiter
    {
        void WaitTermination();
    }
}
