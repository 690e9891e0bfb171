using System;
using System.Linq;
using AopAlliance.Aop;
using AopAlliance.Intercept;
using Enterprise.Common.Localizing;
using Enterprise.Common.Logging;
using Enterprise.Common.Threading;
using Enterprise.Common.Threading.SynchronizedCollections;
using Spring.Aop.Framework;

namespace Enterprise.Common.Services
{
	/// <summary>
	/// Service provider that allows making remote calls for remote services.
	/// </summary>
	public abstract class RemoteServiceProviderBase : IRemoteServiceProvider, IProvider
	{
		readonly IServiceWrapper _remoteProviderWrapper;
		IProvider _wrapped;
		readonly IRemoteWrapperFactory _defaultWrapperFactory;
		readonly IComponentLogger<RemoteProviderEvent> _logger;
		readonly IResourceProvider _resourceProvider;
		readonly string _serverName;

		/// <summary>
		/// Initializes a new instance of the <see cref="RemoteServiceProviderBase" /> class.
		/// </summary>
		/// <param name="remoteProviderWrapper">Wrapper of the remote provider.</param>
		/// <param name="serviceWrapperFactory">Factory used to create wrapper objects.</param>
		/// <param name="logger">The logger.</param>
		/// <param name="resourceProvider">Resource provider for localization.</param>
		/// <param name="serverName">Name of the server to connect to.</param>
		protected RemoteServiceProviderBase(IServiceWrapper remoteProviderWrapper, IRemoteWrapperFactory serviceWrapperFactory, IComponentLogger<RemoteProviderEvent> logger, IResourceProvider resourceProvider, string serverName)
		{
			AdvancedGuard.CheckValuesNotNull(remoteProviderWrapper, serviceWrapperFactory, logger, resourceProvider);
			_logger = logger;
			_resourceProvider = resourceProvider;
			_defaultWrapperFactory = serviceWrapperFactory;
			_serverName = serverName;
			_remoteProviderWrapper = remoteProviderWrapper;
		}

		/// <summary>
		/// Creates the interceptor used for calls on the given wrapper.
		/// </summary>
		/// <param name="wrapper">The service wrapper.</param>
		/// <returns>The method interceptor.</returns>
		protected abstract IMethodInterceptor CreateMethodInterceptor(IServiceWrapper wrapper);

		/// <summary>
		/// Occurs when the connection to the server is lost.
		/// </summary>
		public event Action ConnectionLost = Actions.DoNothing;

		/// <summary>
		/// Occurs when the connection to the server is established.
		/// </summary>
		public event Action ConnectionEstablished = Actions.DoNothing;

		/// <summary>
		/// Retrieves a service object using the specified type.
		/// </summary>
		/// <param name="serviceType">The service type.</param>
		/// <returns>The service object.</returns>
		public object GetService(Type serviceType)
		{
			AdvancedGuard.CheckValuesNotNull(serviceType, _defaultWrapperFactory);
			// Only interfaces can be proxied by AddInterface below, so classes are rejected here.
			Guard.CheckTrue<ArgumentException>(serviceType.IsInterface, () => new ArgumentException("T must be an interface."));

			return CreateAdvicedRemoteService(GetServiceWrapper(serviceType), serviceType);
		}

		/// <summary>
		/// Forces connection establishing.
		/// </summary>
		public void EstablishConnection()
		{
			_remoteProviderWrapper.AquireRemoteTarget();
		}

		readonly SynchronizedDictionary<Type, RemoteWrapper> _createdWrappers = new SynchronizedDictionary<Type, RemoteWrapper>();

		void OnConnectionRestored()
		{
			// The provider wrapper is restored first because the service wrappers obtain their
			// targets through it.
			_remoteProviderWrapper.OnConnectionRestored();

			foreach (var remoteWrapper in _createdWrappers.Values)
				remoteWrapper.OnConnectionRestored();

			// Logged only after every wrapper is told, so the message and event follow a state
			// where all wrappers see the connection as restored.
			_logger.Write(string.Format(EnterpriseResourcesStringsResourceProviderHelper.GetString_Server_ConnectionEstablished(_resourceProvider), _serverName), RemoteProviderEvent.ConnectionEstablished);
			ConnectionEstablished();
		}

		RemoteWrapper GetServiceWrapper(Type serviceType)
		{
			// One wrapper per service type; repeated GetService calls share it, so connection
			// events reach each wrapper once.
			return _createdWrappers.GetOrCreateValue(serviceType, () => CreateServiceWrapper(serviceType));
		}

		RemoteWrapper CreateServiceWrapper(Type serviceType)
		{
			AdvancedGuard.CheckValuesNotNull(serviceType);

			var retWrapper = _defaultWrapperFactory.CreateRemoteWrapper(serviceType, _serverName, GetWrappedProvider());

			// The reporting type is captured so that wrapper is skipped when the others are
			// invalidated.
			retWrapper.RemotingErrorOccured += reportedException => HandleRemotingError(serviceType, reportedException);
			// Any wrapper acquiring its target counts as the whole server being back, so all
			// wrappers are restored together.
			retWrapper.RemoteTargetAcquired += OnConnectionRestored;

			return retWrapper;
		}

		object CreateAdvicedRemoteService(IServiceWrapper wrapper, Type serviceType)
		{
			AdvancedGuard.CheckValuesNotNull(wrapper, serviceType);
			Guard.CheckTrue(serviceType.IsInterface, "IsInterface");

			var factory = new ProxyFactory()
				{
					TargetSource = new SurrogateStaticTargetSource(serviceType),
				};

			factory.AddInterface(serviceType);
			factory.AddAdvice(CreateMethodInterceptor(wrapper));

			var ret = factory.GetProxy();
			Guard.EnsureNotNull(ret, "ret");
			Guard.CheckTrue(serviceType.IsAssignableFrom(ret.GetType()), "serviceType.IsAssignableFrom(ret.GetType())");
			return ret;
		}

		void HandleRemotingError(Type reportingServiceType, Exception exception)
		{
			_remoteProviderWrapper.OnConnectionLost();
			// The reporting wrapper already handled its own loss, so only the other wrappers are
			// told.
			InvalidateExistingWrappers(reportingServiceType);
			_logger.Write(string.Format(EnterpriseResourcesStringsResourceProviderHelper.GetString_Server_ConnectionLost(_resourceProvider), _serverName) + " " + exception, RemoteProviderEvent.ConnectionLost);
			ConnectionLost();
		}

		void InvalidateExistingWrappers(Type reportingServiceType)
		{
			// Iterates the synchronized dictionary while other threads may add wrappers; a wrapper
			// added meanwhile may or may not be reached.
			foreach (var wrapperEntry in _createdWrappers.Where(wrapperEntry => !wrapperEntry.Key.Equals(reportingServiceType)))
				wrapperEntry.Value.OnConnectionLost();
		}

		IProvider GetWrappedProvider()
		{
			// Lazily builds one intercepted proxy for the remote IProvider and reuses it for all
			// service wrappers; the null check is not locked, so concurrent first calls can build
			// more than one.
			_wrapped = _wrapped ?? (IProvider) CreateAdvicedRemoteService(_remoteProviderWrapper, typeof (IProvider));
			return _wrapped;
		}
	}
}
