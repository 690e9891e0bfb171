/*
 * Keeps one out-of-process service instance and lends its providers through a pool. Reload starts
 * a process and builds a pool of providers taken from it and wrapped by the aspect applier. It
 * swaps the new holder in under _syncRoot and queues disposal of the old one on the job executer.
 * Operate starts the service when needed, then runs the caller's delegate on a pooled provider
 * within the time left. An invalidation or a process exit clears _serviceIsInitialized if that
 * holder is still current, so the next call reloads.
 */
using System;
using System.Diagnostics;
using Enterprise.Common.Interop.Interfaces;
using Enterprise.Common.Logging;
using Enterprise.Common.Patterns.ObjectsPooling;
using Enterprise.Common.Services.Wcf;
using Enterprise.Common.Threading;
using Enterprise.Common.Aop;

namespace Enterprise.Common.Services.ServiceProcessManagement
{
	[Concurrent]
	public class SingleProcessServiceInstanceController : IProcessServiceInstanceController, IObjectsPool<IProvider>, IDisposable
	{
		private readonly object _syncRoot = new object();
		private readonly IServiceProcessStarter _serviceProcessStarter;
		private readonly IServiceProviderFromProcess _serviceProviderFromProcess;
		private readonly IJobExecuter _jobExecuter;
		private readonly IComponentLogger<SingleProcessServiceInstanceControllerEvents> _componentLogger;
		private ServiceHolder _currentServiceHolder;
		private bool _serviceIsInitialized;
		private readonly DisposedObjectGuard _disposedObjectGuard;
		private readonly IOutprocKillerByProcessTerminator _outprocKillerByProcessTerminator;
		private readonly ICrashDumpCreator _crashDumpCreator;
		private readonly IAspectApplier _toProvidedServicesAspectApplier;
		private readonly int _maxServiceUsageCount;

		public SingleProcessServiceInstanceController(
			IServiceProcessStarter serviceProcessStarter, IServiceProviderFromProcess serviceProviderFromProcess,
			IJobExecuter jobExecuter, IComponentLogger<SingleProcessServiceInstanceControllerEvents> componentLogger,
			IOutprocKillerByProcessTerminator outprocKillerByProcessTerminator, ICrashDumpCreator crashDumpCreator,
			IAspectApplier toProvidedServicesAspectApplier, int maxServiceUsageCount)
		{
			AdvancedGuard.CheckValuesNotNull(serviceProcessStarter, serviceProviderFromProcess, jobExecuter, componentLogger, outprocKillerByProcessTerminator, crashDumpCreator, toProvidedServicesAspectApplier);

			_serviceProcessStarter = serviceProcessStarter;
			_serviceProviderFromProcess = serviceProviderFromProcess;
			_jobExecuter = jobExecuter;
			_componentLogger = componentLogger;
			_disposedObjectGuard = new DisposedObjectGuard(this, true);
			_outprocKillerByProcessTerminator = outprocKillerByProcessTerminator;
			_crashDumpCreator = crashDumpCreator;
			_toProvidedServicesAspectApplier = toProvidedServicesAspectApplier;
			_maxServiceUsageCount = maxServiceUsageCount;
			// Queues a start on the job executer, so the service may already be running when the
			// first Operate arrives.
			_jobExecuter.Add(() => GetStartedOrStartNewService());
		}

		public TResult Operate<TResult>(Func<IProvider, TimeSpan, IPooledObjectInvalidator, TResult> operate, TimeSpan timeout)
		{
			// One timer covers both a possible service start below and the pooled operation, so a
			// slow start shrinks the time left for the operation.
			CountdownTimer countdownTimer = new CountdownTimer(timeout);

			ServiceHolder serviceHolder = GetStartedOrStartNewService();

			TimeSpan remainingTimeout = countdownTimer.GetNonNegativeRemainingTime();
			
			// For example, with a 5 s timeout and a 5 s start nothing remains, so the call fails
			// here instead of handing the pool a zero timeout.
			if (remainingTimeout == TimeSpan.Zero)
			{
				_componentLogger.WriteInformation("No operation will be performed because we have no time");
				throw new TimeoutException();
			}

			return serviceHolder.ProviderPool.Operate((provider, remainingTimeout_, invalidator) =>
			{
				// The caller's invalidator first invalidates the pooled object, then queues
				// destruction of the whole holder with a crash dump, so one invalidation replaces
				// the process behind every provider of that pool.
				return operate(provider, remainingTimeout_, new DelegatingPooledObjectInvalidator(() =>
				{
					_componentLogger.WriteInformation("Invalidating outproc service. Remaining timeout: " + remainingTimeout_);

					invalidator.Invalidate();
					_jobExecuter.Add(() => DestroyService(serviceHolder, saveDump: true));
				}));
			}, remainingTimeout);
		}

		private ServiceHolder GetStartedOrStartNewService()
		{
			lock (_syncRoot)
			{
				// The start runs inside the lock, so concurrent callers wait for it and then share
				// the same new holder.
				if (!_serviceIsInitialized)
				{
					Reload();
				}

				return _currentServiceHolder;
			}
		}

		public void Reload()
		{
			_disposedObjectGuard.CheckDisposedObjectAccess();

			ServiceHolder newServiceHolder = StartNewService();

			ServiceHolder destroyingService;

			lock (_syncRoot)
			{
				// Dispose may have run while the process was starting; the new holder is then
				// disposed, killing its process, before the access check is repeated.
				if (_disposedObjectGuard.IsDisposed)
				{
					newServiceHolder.Dispose();
					_disposedObjectGuard.CheckDisposedObjectAccess();
				}

				destroyingService = _currentServiceHolder;
				_currentServiceHolder = newServiceHolder;
				_serviceIsInitialized = true;
			}

			// On the first Reload the previous holder is null, which DestroyServiceAsync skips;
			// otherwise the old process is killed without a dump.
			DestroyServiceAsync(destroyingService, saveDump: false);
		}

		private ServiceHolder StartNewService()
		{
			// The starter's exit callback does nothing; process exit is handled by the Exited
			// handler that ServiceHolder attaches.
			Process serviceProcess = _serviceProcessStarter.Start(Actions.DoNothing);

			ObjectsPool<IProvider> providerPool;
			ServiceHolder serviceHolder = null;

			try
			{
				providerPool = new ObjectsPool<IProvider>(invalidator => new WrappingServiceProvider(_serviceProviderFromProcess.GetProviderFromProcess(serviceProcess), _toProvidedServicesAspectApplier), _maxServiceUsageCount);
				// The exit handler reads serviceHolder only when the event fires, so it sees the
				// holder assigned on this line and destroys it without a dump.
				serviceHolder = new ServiceHolder(providerPool, serviceProcess, _outprocKillerByProcessTerminator, (sender, eventArgs) => DestroyService(serviceHolder, saveDump: false), _crashDumpCreator);
			}
			catch (Exception)
			{
				// If building the pool or holder throws, the started process is killed before
				// rethrowing so it is not left running.
				_outprocKillerByProcessTerminator.KillProcess(serviceProcess);
				throw;
			}

			return serviceHolder;
		}

		/// <summary>
		/// Marks the service as needing a restart only when the holder is still the current one; the
		/// holder stays in _currentServiceHolder until the next Reload replaces it.
		/// </summary>
		private void DestroyService(ServiceHolder serviceHolder, bool saveDump)
		{
			lock (_syncRoot)
			{
				if (serviceHolder == _currentServiceHolder)
				{
					_serviceIsInitialized = false;
				}
			}

			DestroyServiceAsync(serviceHolder, saveDump);
		}

		private void DestroyServiceAsync(ServiceHolder destroyingService, bool saveDump)
		{
			_jobExecuter.Add(() =>
			{
				if (destroyingService != null)
				{
					destroyingService.Dispose(saveDump);
					_componentLogger.Write(SingleProcessServiceInstanceControllerEvents.ServiceWasDestroyed);
				}
			});
		}

		public void Dispose()
		{
			lock (_syncRoot)
			{
				// Clearing the flag under the lock makes any later Operate go through Reload,
				// where the disposed guard is checked.
				_disposedObjectGuard.DisposeOnce(() =>
				{
					_serviceIsInitialized = false;
				});
			}

			_currentServiceHolder.DisposeIfNotNull();
		}

		/// <summary>
		/// Owns one service process and its provider pool; it attaches the given handler to the
		/// process's Exited event and, on disposal, detaches it, disposes the pool and kills the
		/// process, once.
		/// </summary>
		private class ServiceHolder : IDisposable
		{
			private readonly Process _serviceProcess;
			private readonly DisposedObjectGuard _disposedObjectGuard;
			private readonly IOutprocKillerByProcessTerminator _outprocKillerByProcessTerminator;
			private readonly EventHandler _processExitedEventHandler;
			private readonly ICrashDumpCreator _crashDumpCreator;

			public ServiceHolder(ObjectsPool<IProvider> providerPool, Process serviceProcess, IOutprocKillerByProcessTerminator outprocKillerByProcessTerminator, EventHandler processExitedEventHandler, ICrashDumpCreator crashDumpCreator)
			{
				ProviderPool = providerPool;
				_serviceProcess = serviceProcess;
				_outprocKillerByProcessTerminator = outprocKillerByProcessTerminator;
				_disposedObjectGuard = new DisposedObjectGuard(this, true);
				_processExitedEventHandler = processExitedEventHandler;
				_crashDumpCreator = crashDumpCreator;

				_serviceProcess.Exited += _processExitedEventHandler;
			}

			public ObjectsPool<IProvider> ProviderPool
			{
				get;
				private set;
			}

			public void Dispose(bool saveDump)
			{
				_disposedObjectGuard.DisposeOnce(() =>
				{
					if (saveDump)
					{
						// The dump is taken before DisposeImplementation kills the process, while
						// the process is still running.
						_crashDumpCreator.CreateDumpForProcess(_serviceProcess.Id, false);
					}

					DisposeImplementation();
				});
			}

			public void Dispose()
			{
				Dispose(false);
			}

			private void DisposeImplementation()
			{
				// The handler is detached first, so killing the process below does not raise
				// Exited into DestroyService for a holder already being disposed.
				_serviceProcess.Exited -= _processExitedEventHandler;

				ProviderPool.Dispose();
				_outprocKillerByProcessTerminator.KillProcess(_serviceProcess);
			}
		}
	}
}
