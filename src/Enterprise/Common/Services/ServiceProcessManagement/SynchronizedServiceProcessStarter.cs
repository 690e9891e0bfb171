/*
 * Wraps another IServiceProcessStarter so that a start goes ahead only while the guard's resource
 * is not acquired; otherwise it is refused with ServiceStartingProhibitedException.
 */
using System;
using System.Diagnostics;
using Enterprise.Common.Threading;
using Enterprise.Common.Aop;

namespace Enterprise.Common.Services.ServiceProcessManagement
{
	public class SynchronizedServiceProcessStarter : IServiceProcessStarter
	{
		private readonly IServiceProcessStarter _wrappedServiceProcessStarter;
		private readonly IParallelExecuteIfResourceIsNotAquiredGuard _serviceStartDuringUpdateBlocker;

		public SynchronizedServiceProcessStarter(IServiceProcessStarter wrappedServiceProcessStarter, IParallelExecuteIfResourceIsNotAquiredGuard serviceStartDuringUpdateBlocker)
		{
			AdvancedGuard.CheckValuesNotNull(wrappedServiceProcessStarter, serviceStartDuringUpdateBlocker);

			_wrappedServiceProcessStarter = wrappedServiceProcessStarter;
			_serviceStartDuringUpdateBlocker = serviceStartDuringUpdateBlocker;
		}

		public Process Start(Action onProcessExited)
		{
			// The first delegate starts through the wrapped starter with the caller's exit
			// callback; the second, used when the start is refused, throws rather than returning a
			// Process.
			return _serviceStartDuringUpdateBlocker.TryExecuteIfNotAquired(() => _wrappedServiceProcessStarter.Start(onProcessExited), () => { throw new ServiceStartingProhibitedException(); });
		}
	}
}
