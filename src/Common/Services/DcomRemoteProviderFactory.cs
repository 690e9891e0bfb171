/*
 * Hands out DCOM remote providers that fetch their underlying object lazily. Each provider
 * receives a callback that activates the activation context and asks the wrapped factory for that
 * server's provider. Creating a provider is refused once shutdown has started. The wrapper factory
 * defaults to a reconnecting-on-call one and the context to an empty one; both can be replaced but
 * not set to null.
 */
namespace Common.Services
{
	using Common.ShutdownStatus;

	using Enterprise.Common;
	using Enterprise.Common.Localizing;
	using Enterprise.Common.Logging;
	using Enterprise.Common.Services;
	using Enterprise.Common.Services.Dcom;
	using Enterprise.Common.SideBySide;

	public sealed class DcomRemoteProviderFactory : IRemoteServiceProviderFactory, IProviderFactory
	{
		private readonly IProviderFactory _wrappedFactory;
		private readonly IComponentLogger<RemoteProviderEvent> _logger;
		private readonly IResourceProvider _resourceProvider;
		private readonly IShutdownStatusChecker _shutdownStatusChecker;
		private IActivationContext _activationContext;
		private IRemoteWrapperFactory _defaultWrapperFactory;

		/// <summary>
		/// Uses a new ShutdownStatusManager as the shutdown checker.
		/// </summary>
		public DcomRemoteProviderFactory(IProviderFactory wrappedFactory, IComponentLogger<RemoteProviderEvent> logger, IResourceProvider resourceProvider)
			: this(wrappedFactory, logger, resourceProvider, new ShutdownStatusManager())
		{
		}

		public DcomRemoteProviderFactory(IProviderFactory wrappedFactory, IComponentLogger<RemoteProviderEvent> logger, IResourceProvider resourceProvider, IShutdownStatusChecker shutdownStatusChecker)
		{
			AdvancedGuard.CheckValuesNotNull(wrappedFactory, logger, resourceProvider, shutdownStatusChecker);

			_wrappedFactory = wrappedFactory;
			_logger = logger;
			_resourceProvider = resourceProvider;
			_shutdownStatusChecker = shutdownStatusChecker;

			// Assigned through the properties so that the same non-null checks apply as for a
			// later replacement.
			DefaultWrapperFactory = new DcomReconnectingOnCallWrapperFactory(resourceProvider);
			ExecutionContext = new EmptyActivationContext();
		}

		public IActivationContext ExecutionContext
		{
			get
			{
				return _activationContext;
			}

			set
			{
				Guard.CheckNotNull(value, "value");

				_activationContext = value;
			}
		}

		public IRemoteWrapperFactory DefaultWrapperFactory
		{
			get
			{
				return _defaultWrapperFactory;
			}

			set
			{
				AdvancedGuard.CheckValuesNotNull(value);

				_defaultWrapperFactory = value;
			}
		}

		public IProvider GetProvider(string serverName)
		{
			return GetRemoteServiceProvider(serverName);
		}

		public IRemoteServiceProvider GetRemoteServiceProvider(string serverName)
		{
			// Throws once shutdown has started, before any provider object is created.
			_shutdownStatusChecker.EnsureShutdownIsNotStarted();

			// The lambda defers the wrapped factory call, so nothing is fetched here. It reads
			// _activationContext only when it runs, so a later ExecutionContext change affects it
			// even though the context passed alongside is the current one.
			return new DcomRemoteProvider(
				() => GetRemoteProvider(serverName),
				DefaultWrapperFactory, ExecutionContext, _logger, _resourceProvider, serverName);
		}

		private object GetRemoteProvider(string serverName)
		{
			// The activation is in effect only while the wrapped factory creates the provider, and
			// it is disposed before the object is returned.
			using (var activatedContext = _activationContext.Activate())
			{
				return _wrappedFactory.GetProvider(serverName);
			}
		}
	}
}
