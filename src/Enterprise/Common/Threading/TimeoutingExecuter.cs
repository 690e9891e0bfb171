using System;
using System.Threading;
using Enterprise.Common.Logging;
using Enterprise.Common.Patterns;

namespace Enterprise.Common.Threading
{
    /// <summary>
    /// Provides a method that executes given result delegate and either returns its result or times out.
    /// </summary>
    [Concurrent]
    public class TimeoutingExecuter : ITimeoutingExecuter
    {
        private readonly IJobExecuter _faultTolerantJobExecuter;
        private readonly IComponentLogger _logger;
        private readonly ICurrentTimeProvider _currentTimeProvider;

        /// <summary>
        /// Initializes an instance of <see cref="TimeoutingExecuter"/>.
        /// </summary>
        /// <param name="faultTolerantJobExecuter">A job scheduler.</param>
        /// <param name="logger">A logger</param>
        /// <param name="currentTimeProvider">A source of current time used for time-out management.</param>
        public TimeoutingExecuter(IJobExecuter faultTolerantJobExecuter, IComponentLogger logger, ICurrentTimeProvider currentTimeProvider)
        {
            AdvancedGuard.CheckValuesNotNull(faultTolerantJobExecuter, logger, currentTimeProvider);

            _faultTolerantJobExecuter = faultTolerantJobExecuter;
            _logger = logger;
            _currentTimeProvider = currentTimeProvider;
        }

        /// <summary>
        /// Tries to execute <paramref name="getResult"/>.
        /// </summary>
        /// <param name="getResult">A delegate to be executed </param>
        /// <param name="getResultTimeout">The time to wait for the result of <paramref name="getResult"/>.</param>
        /// <param name="getTimeoutedResult">A delegate to be executed if there is a timeout</param>
        /// <typeparam name="T">A type of action's result. Could be a reference or value type.</typeparam>
        /// <returns>A result of <paramref name="getResult"/> delegate execution or <paramref name="getTimeoutedResult"/> delegate execution</returns>
        public T TryExecute<T>(Func<T> getResult, TimeSpan getResultTimeout, Func<T> getTimeoutedResult)
        {
            AdvancedGuard.CheckValuesNotNull(getResult, getTimeoutedResult);

            // The job takes its own reference to the event and releases it when it finishes, so it
            // can still signal after this method has returned on timeout.
            using (var executerScanFinishingEvent = new ReferenceCountedDisposableHolder<ManualResetEvent>(new ManualResetEvent(false), _logger))
            using (var executerScanFinishingEventReference = executerScanFinishingEvent.GetReference())
            {
                var jobFinishingEventReference = executerScanFinishingEvent.GetReference();
                // Stays the timeout fallback unless the job completes; on return the method gives
                // whatever this holds at that moment.
                var accessResult = getTimeoutedResult;

                Action job = () =>
                {
                    using (jobFinishingEventReference)
                    {
                        try
                        {
                            var result = getResult();
                            accessResult = () => result;
                        }
                        catch (TimeoutException)
                        {
                        }
                        catch (Exception exception)
                        {
                            // The caller gets a new exception wrapping the original. The rethrow
                            // also passes it to the job executer.
                            accessResult = () => { throw new Exception(exception.Message, exception); };
                            throw;
                        }
                        finally
                        {
                            // Signals on every path, so the wait below ends early on success or
                            // failure.
                            jobFinishingEventReference.Reference.Set();
                        }
                    }
                };
                _faultTolerantJobExecuter.Add(job);

                var currentTime = _currentTimeProvider.GetCurrentUtcTime();
                var timeoutTime = currentTime.Add(getResultTimeout);

                bool signalled;

                // Waits in one-second slices and checks the time provider after each one, so a
                // timeout of 2.5 s can take up to 3 s. Even a zero timeout waits once.
                do
                {
                    signalled = executerScanFinishingEventReference.Reference.WaitOne(TimeSpan.FromSeconds(1));
                } while (!signalled && _currentTimeProvider.GetCurrentUtcTime() < timeoutTime);

                return accessResult();
            }
        }
    }
}
