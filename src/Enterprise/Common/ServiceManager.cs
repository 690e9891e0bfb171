namespace Enterprise.Common
{
    using System;
    using System.Diagnostics;
    using System.ServiceProcess;

    /// <summary>
    /// Provides methods to manage services on the local computer.
    /// </summary>
    public class ServiceManager 
    {
        private readonly string _serviceName;

        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceManager"/> class.
        /// </summary>
        /// <param name="serviceName">Name of the service.</param>
        public ServiceManager(string serviceName)
        {
            // An empty name is rejected here, so ServiceController and sc are never called without
            // one.
            Guard.CheckNotEmpty(serviceName, "serviceName");
            _serviceName = serviceName;
        }

        /// <summary>
        /// Starts the service
        /// </summary>
        public void StartService()
        {
            TrySwitchServiceState(ServiceControllerStatus.Running, service => service.Start());
        }

        /// <summary>
        /// Stops the service
        /// </summary>
        public void StopService()
        {
            TrySwitchServiceState(ServiceControllerStatus.Stopped, service => service.Stop());
        }

        public void ChangeServiceStartupType(ServiceStartupType startupType)
        {
            // Quotes are stripped so the name stays a single quoted argument to sc. The space
            // after "start=" is required by sc's syntax, and the enum name is passed as the value.
            var procStartInfo = Process.Start("sc", "config \"" + _serviceName.Replace("\"", string.Empty) + "\" start= " + startupType);
            // Blocks until sc finishes; its exit code is not checked.
            procStartInfo.WaitForExit();
        }

        private void TrySwitchServiceState(ServiceControllerStatus targetState, Action<ServiceController> switchAction)
        {
            using (var service = new ServiceController(_serviceName))
            {
                // Nothing happens if the service is already in the target state.
                if (service.Status != targetState)
                {
                    switchAction(service);
                    // Waits up to ten minutes; if the status is not reached by then, WaitForStatus
                    // throws System.ServiceProcess.TimeoutException.
                    service.WaitForStatus(targetState, new TimeSpan(0, 10, 0));
                }
            }
        }
    }
}
