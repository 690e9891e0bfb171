namespace Enterprise.Common.Threading
{
    /// <summary>
    /// Factory of a fault-tolerant unordered multithreaded job executer.
    /// </summary>
    public class UnorderedJobExecuterFactory : JobExecuterFactory
    {
        /// <summary>
        /// Creates a core job executer.
        /// <para>Unordered job executer uses thread pool to execute jobs.
        /// Unhandled exceptions thrown by jobs are swalloved.
        /// Error messages are sent to the System.Diagnostics.Trace listeners.</para>
        /// <para>Unordered means that jobs might be executed in parallel in multiple threads.
        /// No ordering guaranties are provided. FIFO order can not be gurantied as well as
        /// racing conditions could chage the execution order, even with a queue like data sctructure.</para>
        /// </summary>
        /// <returns></returns>
        protected override IJobExecuter CreateCoreJobExecuter()
        {
            // Jobs may run in parallel on pool threads in any order. Callers that need ordering or
            // one job at a time must not use this factory.
            return new ThreadPooledJobExecuter();
        }
    }
}
