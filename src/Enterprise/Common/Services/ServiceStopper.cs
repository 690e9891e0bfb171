/*
 * Stops a Windows service, then blocks the calling thread for int.MaxValue milliseconds, about
 * 24.8 days, so Stop in effect never returns.
 */
using System.ServiceProcess;
using System.Threading;
using Enterprise.Common.Aop;

namespace Enterprise.Common.Services
{
	public sealed class ServiceStopper : IStoppable
	{
		private readonly ServiceBase _service;

		public ServiceStopper(ServiceBase service)
		{
			AdvancedGuard.CheckValuesNotNull(service);

			_service = service;
		}

		public void Stop()
		{
			_service.Stop();
			WaitDeath();
		}

		private static void WaitDeath()
		{
			Thread.Sleep(int.MaxValue);
		}
	}
}
