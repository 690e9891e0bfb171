/*
 * Lets one thread request termination and another block until that request arrives, using Monitor
 * on a private lock object.
 */
using System.Threading;

namespace Enterprise.Common.ServiceInfrastructure
{
    public class OutprocTerminator : IProcessTerminator, ITerminationWaiter
    {
        readonly object _terminationObject;
        bool _terminationRequested;

        public OutprocTerminator()
        {
            _terminationObject = new object();
        }

        public void StartTermination()
        {
            // Pulse does not remember a signal, so the request is also recorded in a flag.
            lock (_terminationObject)
            {
                _terminationRequested = true;
                Monitor.Pulse(_terminationObject);
            }
        }

        public void WaitTermination()
        {
            lock (_terminationObject)
            {
                // The loop returns at once if termination was requested before waiting, and it
                // waits again after a wake-up without a request. Wait releases the lock while
                // blocked.
                while (!_terminationRequested)
                    Monitor.Wait(_terminationObject);
            }
        }
    }
}
