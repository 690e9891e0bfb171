/*
 * Runs jobs by posting each job's Action to the supplied synchronization context, so a job runs
 * wherever that context dispatches posted work. Dispose does nothing and leaves the context to
 * whoever supplied it.
 */
namespace Enterprise.Common
{
    using System;
    using Enterprise.Common.Threading;

    [Concurrent]
    public sealed class JobExecuterWithSynchronizationContext : IJobExecuter, IDisposable
    {
        private readonly ISynchronizationContext _synchronizationContext;

        public JobExecuterWithSynchronizationContext(ISynchronizationContext synchronizationContext)
        {
            AdvancedGuard.CheckValuesNotNull(new {synchronizationContext});

            _synchronizationContext = synchronizationContext;
        }

        public void Add(Job job)
        {
            AdvancedGuard.CheckValuesNotNull(new {job});

            _synchronizationContext.Post(job.Action);
        }

        public void Dispose()
        {
        }
    }
}
