namespace Enterprise.Common.ServiceInfrastructure
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel;
    using Enterprise.Common.Services;
    using Logging;
    using System.ServiceModel.Dispatcher;

    /// <summary>
    /// Таким образом сервис будет хостить полезные объекты
    /// </summary>
    /// <design>
    /// По хорошему сервер должен поднимать WCF Services, и сервисы сами
    /// будут публиковать свои хостируемые объекты. Однако тогда нужно будет
    /// применить к каждому публикуемому сервису аттрибут ServiceBehaviourAtribute.
    /// Вместо этого было решено централизованно поднимать ServiceHost для 
    /// созданных сервисных объектов из-за единственности аттрибута ServiceBehaviourAtribute на сервисе
    /// </design>
    public sealed class WcfServicesPublisher : IDisposable
    {
        private readonly IEnumerable<ServiceHostManager> _servicePublishers;

        /// <summary>
        /// Initializes a new instance of the <see cref="WcfServicesPublisher"/> class.
        /// </summary>
        /// <param name="publishedServices">Services to publish.</param>
        public WcfServicesPublisher(IEnumerable<PublishedService> publishedServices, IWcfServiceEndpointDescriber wcfServiceResolution)
            :this(publishedServices, wcfServiceResolution, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WcfServicesPublisher"/> class.
        /// </summary>
        /// <param name="publishedServices">The services to publish.</param>
        /// <param name="wcfServiceResolution"></param>
        /// <param name="serviceAuthorizationManager">The service authorization manager.</param>
        public WcfServicesPublisher(IEnumerable<PublishedService> publishedServices, IWcfServiceEndpointDescriber wcfServiceResolution, ServiceAuthorizationManager serviceAuthorizationManager)
        {
            // The authorization manager may be null; every host then falls back to default
            // authorization.
            AdvancedGuard.CheckValuesNotNull(new { publishedServices, wcfServiceResolution });
            
            // ToList forces every host to be created and opened right away, once each; a lazy
            // sequence would open them again on every enumeration. If one fails, the hosts already
            // opened are not disposed.
            _servicePublishers = publishedServices
                .Select(service => new ServiceHostManager(service, wcfServiceResolution, serviceAuthorizationManager))
                .ToList();
        }

        /// <summary>
        /// Performs shutdown and destruction tasks
        /// </summary>
        public void Dispose()
        {
            // Hosts are disposed in the order they were published.
            foreach (ServiceHostManager servicePublisher in _servicePublishers)
                servicePublisher.Dispose();
        }
    }

    /// <summary>
    /// Handels all exceptions on server
    /// </summary>
    internal class WcfGenericErrorHandler : IErrorHandler
    {
        private readonly IComponentLogger _logger;

        /// <summary>
        /// Initializes a new instance of the <see cref="WcfGenericErrorHandler"/> class.
        /// </summary>
        /// <param name="logger">The logger.</param>
        public WcfGenericErrorHandler(IComponentLogger logger)
        {
            // The logger is required because ProvideFault always writes the exception to it.
            AdvancedGuard.CheckValuesNotNull(new { logger });
            _logger = logger;
        }

        #region IErrorHandler

        /// <summary>
        /// Enables error-related processing and returns a value that indicates whether the dispatcher aborts the session and the instance context in certain cases.
        /// </summary>
        /// <param name="error"></param>
        /// <returns>
        /// True if <see cref="T:System.ServiceModel.Dispatcher.IErrorHandler"/> should abort the session
        ///     (if running) and instance context (if not
        ///     <see cref="F:System.ServiceModel.InstanceContextMode.PerCall"/>;
        ///     otherwise, false.The default is true.
        /// </returns>
        public bool HandleError(Exception error)
        {
            // Returning false tells the dispatcher that the error was not fully handled, so it may
            // abort the session or instance context.
            return false;
        }

        /// <summary>
        /// Enables the creation of a custom <see cref="T:System.ServiceModel.FaultException`1"/> that is returned from an exception in the course of a service method.
        /// </summary>
        /// <param name="error"></param>
        /// <param name="version"></param>
        /// <param name="fault"></param>
        public void ProvideFault(Exception error, System.ServiceModel.Channels.MessageVersion version,
            ref System.ServiceModel.Channels.Message fault)
        {
            AdvancedGuard.CheckValuesNotNull(new { error });

            // The fault is logged only; it is left as is, so the client gets the default fault WCF
            // builds.
            _logger.WriteException(error);
        }

        #endregion
    }
}
