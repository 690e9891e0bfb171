/*
 * Builds and opens a WCF host for one published service object. The constructor finds or adds four
 * service behaviors through SetupBehavior, adds the single endpoint supplied by the describer,
 * sets timeouts, attaches execution-context propagation and object-graph limits to every endpoint,
 * and only then opens the host, so the service is live once construction returns. Dispose shuts
 * that host down.
 */
namespace Enterprise.Common.ServiceInfrastructure
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using Collections;
    using Enterprise.Common.Logging.ExecutionContext;
    using Enterprise.Common.Services;
    using Enterprise.Common.Services.Wcf;
    using System.ServiceModel.Description;

    /// <summary>
    /// Provides method to publish <see cref="PublishedService"/>
    /// </summary>
    public sealed class ServiceHostManager : IDisposable
    {
        /// <summary>
        /// Created and opened in the constructor and shut only by Dispose; each manager owns
        /// exactly one host.
        /// </summary>
        private readonly ServiceHost _serviceHost;

        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceHostManager"/> class.
        /// </summary>
        /// <param name="publishedService">The service to publish.</param>
        /// <param name="wcfServiceEndpointDescriber"></param>
        /// <param name="serviceAuthorizationManager">The service authorization manager.</param>
        public ServiceHostManager(PublishedService publishedService, IWcfServiceEndpointDescriber wcfServiceEndpointDescriber, ServiceAuthorizationManager serviceAuthorizationManager)
        {
            // The authorization manager is not checked, so null may come through
            // (WcfServicesPublisher's two-argument constructor passes null) and is assigned as-is
            // to the authorization behavior.
            AdvancedGuard.CheckValuesNotNull(new { publishedService, wcfServiceEndpointDescriber });

            // Hosting an existing object rather than a type requires InstanceContextMode.Single,
            // which SetConcurrencyModeBehavior sets before Open.
            _serviceHost = new ServiceHost(publishedService.ServiceInstance);

            var behaviors = _serviceHost.Description.Behaviors;

            SetConcurrencyModeBehavior(behaviors);

            SetDebugBehavior(behaviors);

            SetAuthorizationBehavior(serviceAuthorizationManager, behaviors);

            SetThrottlingBehavior(behaviors);

            SetServiceEndpoint(publishedService, wcfServiceEndpointDescriber);

            _serviceHost.OpenTimeout = ConnectionTimeout.Timeout;
            _serviceHost.CloseTimeout = ConnectionTimeout.Timeout;

            // Propagate logical call context for one-the-fly mutated binding
            foreach (ServiceEndpoint endpoint in _serviceHost.Description.Endpoints)
            {
                // This loop runs after SetServiceEndpoint so the endpoint added there also gets
                // the behavior; endpoints added later would not.
                endpoint.Behaviors.Add(new PropagadeExecutionContextBehavior());
            }

            // Set all sets to max value
            _serviceHost.Description.Endpoints.ForEach(endpoint => ContractDescriptionConfigurator.SetMaxItemsInObjectGraphToMaxValue(endpoint.Contract));

            // Open comes last because WCF reads the description when opening; changes to behaviors
            // or endpoints after this point would not apply.
            _serviceHost.Open();
        }

        /// <summary>
        /// Performs shutdown and destruction tasks
        /// </summary>
        public void Dispose()
        {
            // Abort drops in-progress calls at once instead of waiting up to CloseTimeout; the
            // following Close then finds the host already closed.
            _serviceHost.Abort();
            _serviceHost.Close();
        }

        private static void SetThrottlingBehavior(KeyedByTypeCollection<IServiceBehavior> behaviors)
        {
            SetupBehavior<ServiceThrottlingBehavior>(behaviors, SetupBehaviorForServiceThrottling);
        }

        private void SetServiceEndpoint(PublishedService publishedService, IWcfServiceEndpointDescriber wcfServiceEndpointDescriber)
        {
            _serviceHost.AddServiceEndpoint(publishedService.ServiceInterfaceType,
                wcfServiceEndpointDescriber.GetServiceBinding(),
                wcfServiceEndpointDescriber.GetServiceAddress(publishedService.ServiceInterfaceType));
        }

        private static void SetAuthorizationBehavior(ServiceAuthorizationManager serviceAuthorizationManager, KeyedByTypeCollection<IServiceBehavior> behaviors)
        {
            SetupBehavior<ServiceAuthorizationBehavior>(behaviors, behavior => SetupBehaviorForClientAuthentication(behavior, serviceAuthorizationManager));
        }

        private static void SetDebugBehavior(KeyedByTypeCollection<IServiceBehavior> behaviors)
        {
            SetupBehavior<ServiceDebugBehavior>(behaviors, SetupBehaviorForDebug);
        }

        private static void SetConcurrencyModeBehavior(KeyedByTypeCollection<IServiceBehavior> behaviors)
        {
            SetupBehavior<ServiceBehaviorAttribute>(behaviors, SetupBehaviorForConcurrencyMode);
        }

        /// <summary>
        /// Reuses a behavior already present, such as a ServiceBehaviorAttribute on the service
        /// class, so these settings override it in place; otherwise a new one is configured first
        /// and then added. Example: no throttling behavior found, so a new one gets int.MaxValue
        /// limits and is added.
        /// </summary>
        private static void SetupBehavior<TBehavior>(KeyedByTypeCollection<IServiceBehavior> behaviors, Action<TBehavior> setupBehavior) where TBehavior : class, IServiceBehavior, new()
        {
            TBehavior behavior = behaviors.Find<TBehavior>();
            if (behavior == null)
            {
                behavior = new TBehavior();
                setupBehavior(behavior);
                behaviors.Add(behavior);
            }
            else
                setupBehavior(behavior);
        }

        #region Throttling setup

        private static void SetupBehaviorForServiceThrottling(ServiceThrottlingBehavior behavior)
        {
            // int.MaxValue on all three limits effectively turns off WCF throttling for this host.
            behavior.MaxConcurrentCalls = int.MaxValue;
            behavior.MaxConcurrentSessions = int.MaxValue;
            behavior.MaxConcurrentInstances = int.MaxValue;
        }

        #endregion

        #region Debug setup

        private static void SetupBehaviorForDebug(ServiceDebugBehavior behavior)
        {
            // Keeps server exception details out of faults returned to clients.
            behavior.IncludeExceptionDetailInFaults = false;
        }

        #endregion

        #region Authentication setup

        private static void SetupBehaviorForClientAuthentication(ServiceAuthorizationBehavior behavior, ServiceAuthorizationManager serviceAuthorizationManager)
        {
            behavior.ImpersonateCallerForAllOperations = false;
            behavior.ServiceAuthorizationManager = serviceAuthorizationManager;
        }

        #endregion

        #region Concurrency setup

        private static void SetupBehaviorForConcurrencyMode(ServiceBehaviorAttribute behavior)
        {
            behavior.ConcurrencyMode = ConcurrencyMode.Multiple;
            // With one shared instance and Multiple concurrency, calls run in parallel on the same
            // object, so the service object must handle its own thread safety.
            behavior.InstanceContextMode = InstanceContextMode.Single;
        }

        #endregion
    }
}
