/*
 * A decorator executer that wraps each job's action so any exception is passed to the logging
 * callback as exception.ToString() and then rethrown to the inner executer. Dispose does nothing;
 * in JobExecuterFactory the inner executers are disposed separately.
 */
using System;

namespace Enterprise.Common.Threading
{
	[Concurrent]
	public sealed class ErrorLoggingJobExecuter : IJobExecuter
	{
		private readonly IJobExecuter _wrappedExecuter;
		private readonly Action<string> _logExceptionOccured;

		public ErrorLoggingJobExecuter(IJobExecuter wrappedExecuter, Action<string> logExceptionOccured)
		{
			AdvancedGuard.CheckValuesNotNull(_p => _p(wrappedExecuter, logExceptionOccured));

			_wrappedExecuter = wrappedExecuter;
			_logExceptionOccured = logExceptionOccured;
		}

		public void Add(Job job)
		{
			AdvancedGuard.CheckValuesNotNull(_p => _p(job));

			// WrapWith replaces only the action and keeps the job's cancellation notification.
			_wrappedExecuter.Add(job.WrapWith(action => () => LoggingExecute(action)));
		}

		public void Dispose()
		{
		}

		private void LoggingExecute(Action action)
		{
			try
			{
				action();
			}
			catch (Exception exception)
			{
				_logExceptionOccured(exception.ToString());
				// A bare throw keeps the original stack trace after logging.
				throw;
			}
		}
	}
}
