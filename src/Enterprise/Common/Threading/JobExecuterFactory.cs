/*
 * Builds a layered executer: the subclass supplies a core executer, ExceptionHandlingJobExecuter
 * applies the strategy around it, and ErrorLoggingJobExecuter sits outermost, sending errors to
 * logger.WriteError. Jobs enter at the logging layer, so a failure is logged before it reaches the
 * strategy layer. The returned DisposingJobExecuter forwards Add and owns disposal of the chain.
 */
using Enterprise.Common.Logging;

namespace Enterprise.Common.Threading
{
	[Concurrent]
	public abstract class JobExecuterFactory
	{
		protected abstract IJobExecuter CreateCoreJobExecuter();

		public IJobExecuter CreateJobExecuter(IJobExceptionHandlingStrategy jobExceptionHandlingStrategy, IComponentLogger logger)
		{
			AdvancedGuard.CheckValuesNotNull(_p => _p(jobExceptionHandlingStrategy, logger));

			IJobExecuter wrappedExecuter = CreateCoreJobExecuter();

			var handlingJobExecuter = new ExceptionHandlingJobExecuter(wrappedExecuter, jobExceptionHandlingStrategy);
			var loggingJobExecuter = new ErrorLoggingJobExecuter(handlingJobExecuter, logger.WriteError);

			// Jobs go to the first argument; Dispose disposes it and then each further argument in
			// order: the logging layer again, then the core executer.
			return new DisposingJobExecuter(loggingJobExecuter,
				loggingJobExecuter,
				wrappedExecuter);
		}

		[Concurrent]
		private sealed class DisposingJobExecuter : IJobExecuter
		{
			private readonly IJobExecuter _wrappedExecuter;
			private readonly System.Collections.Generic.IEnumerable<IJobExecuter> _otherOwnedExecuters;

			public DisposingJobExecuter(IJobExecuter wrappedExecuter, params IJobExecuter[] otherOwnedExecuters)
			{
				_wrappedExecuter = wrappedExecuter;
				_otherOwnedExecuters = otherOwnedExecuters;
			}

			public void Add(Job job)
			{
				AdvancedGuard.CheckValuesNotNull(_p => _p(job));

				_wrappedExecuter.Add(job);
			}

			public void Dispose()
			{
				_wrappedExecuter.Dispose();
				foreach (IJobExecuter jobExecuter in _otherOwnedExecuters)
				{
					jobExecuter.Dispose();
				}
			}
		}
	}
}
