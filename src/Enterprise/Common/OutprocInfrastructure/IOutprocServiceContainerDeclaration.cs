/*
 * Declares a source of a termination waiter and a factory that builds a lite container from a
 * component logger.
 */
using Enterprise.Common.Logging;
using Enterprise.Common.ServiceInfrastructure;

namespace Enterprise.Common.OutprocInfrastructure
{
    public interface IOutprocServiceContainerDeclaration
    {
        ITerminationWaiter GetTerminationWaiter();
    }

    public interface IOutprocServiceLiteContainerFactory
    {
        Common.LiteContainer.ILiteContainer CreateContainer(IComponentLogger logger);
    }
}
