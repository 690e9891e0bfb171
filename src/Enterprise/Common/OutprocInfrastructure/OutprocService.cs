/*
 * Hosts a service process. Run creates a startup logger, gets a container from the factory, and
 * lets the caller's delegate register into it and return a declaration. It then marks registration
 * complete, reports the process as initialized, and blocks until the declaration's termination
 * waiter returns. Failures are logged and rethrown, and the container and logger are disposed on
 * the way out. SuccessfulExit ends the process directly.
 */
using System;
using System.Runtime.InteropServices;
using Enterprise.Common.LiteContainer;
using Enterprise.Common.LiteContainer.EagerInitialization;
using Enterprise.Common.Logging;
using Enterprise.Common.Services.ServiceProcessManagement;

namespace Enterprise.Common.OutprocInfrastructure
{
	public static class OutprocService
	{
	    [DllImport("kernel32.dll")]
        private static extern void ExitProcess(int exitCode);


	    public static void Run(
            Func<ILiteContainerContentManager, IEagerObjectsInitializer, IOutprocServiceContainerDeclaration> createContainer,
            IOutprocServiceLiteContainerFactory outprocServiceContainerFactory,
            StartupEmergencyLoggerParameters emergencyLoggerParameters)
        {
            AdvancedGuard.CheckValuesNotNull(new { createContainer, emergencyLoggerParameters });

            var emergencyLogger = CreateEmergencyLogger(emergencyLoggerParameters);

            try
            {
                using (var outprocServiceContainer = outprocServiceContainerFactory.CreateContainer(emergencyLogger))
                {
                    try
                    {
                        var containerDeclaration = createContainer(outprocServiceContainer, new EagerObjectsInitializer(outprocServiceContainer));
                        // This runs after the delegate returns, so all its registrations are in
                        // place before the container is told registration has ended and before the
                        // process reports itself initialized.
                        outprocServiceContainer.OnProvidersRegistrationIsComplete();

                        ConsoleProcessInitializationManager.NotifyThatProcessIsInitialized();

                        containerDeclaration.GetTerminationWaiter().WaitTermination();
                    }
                    catch (Exception exception)
                    {
                        // An exception thrown here is written by this catch and again by the outer
                        // one, so it is written twice. The outer catch alone covers failures in
                        // creating or disposing the container.
                        emergencyLogger.WriteException(exception);
                        throw;
                    }
                }
            }
            catch (Exception exception)
            {
                emergencyLogger.WriteException(exception);
                throw;
            }
            finally
            {
                // This runs after the container is disposed, so the logger outlives the container.
                emergencyLogger.Dispose();
            }
        }

	    public static void SuccessfulExit()
	    {
	        // The Win32 ExitProcess call ends the process at once, so pending finally blocks,
	        // including those in Run, do not run.
	        OutprocService.ExitProcess(0);
	    }

	    private static StartupEmergencyLogger CreateEmergencyLogger(StartupEmergencyLoggerParameters emergencyLoggerParameters)
        {
            return new StartupEmergencyLogger(emergencyLoggerParameters.Category, emergencyLoggerParameters.EventLogCategory, emergencyLoggerParameters.ServiceName);
        }
    }

    public class SimpleLiteContainerFactory : IOutprocServiceLiteContainerFactory
    {
        public ILiteContainer CreateContainer(IComponentLogger logger)
        {
            return new LiteIocContainer(logger);
        }
    }

	public class StartupEmergencyLoggerParameters
    {
        public StartupEmergencyLoggerParameters(
            string category,
            string eventLogCategory,
            string serviceName)
        {
            AdvancedGuard.CheckValuesNotNull(new { category, eventLogCategory, serviceName });

            Category = category;
            EventLogCategory = eventLogCategory;
            ServiceName = serviceName;
        }

        public string Category { get; private set; }

        public string EventLogCategory { get; private set; }

        public string ServiceName { get; private set; }
    }
}
