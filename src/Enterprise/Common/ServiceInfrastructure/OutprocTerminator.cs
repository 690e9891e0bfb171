using System.Threading;

namespace Enterprise.Common.ServiceInfrastructure
{
    /// <summary>
    /// Lets one thread block until another requests termination.
    /// </summary>
    public class OutprocTerminator : IProcessTerminator, ITerminationWaiter
    {
        readonly object _terminationObject;

        public OutprocTerminator()
        {
            _terminationObject = new object();
        }

        public void StartTermination()
        {
            // Pulse does not remember a signal. If no thread is waiting yet, the request is lost.
            lock (_terminationObject) Monitor.Pulse(_terminationObject);
        }

        public void WaitTermination()
        {
            lock (_terminationObject) Monitor.Wait(_terminationObject);
        }
    }
}
