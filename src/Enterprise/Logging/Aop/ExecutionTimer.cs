/*
 * Times delegates with a Stopwatch and adds each duration to ElapsedTime, so one timer accumulates
 * the total across several measured executions.
 */
using System;
using System.Diagnostics;

using Enterprise.Common;
using JetBrains.Annotations;

namespace Enterprise.Logging.Aop
{
    public sealed class ExecutionTimer
    {
        public TimeSpan ElapsedTime { get; private set; }

        public T MeasuredExecute<T>([NotNull] Func<T> invocation)
        {
            Guard.CheckNotNull(invocation, nameof(invocation));

            var stopwatch = new Stopwatch();
            stopwatch.Start();
            try
            {
                return invocation();
            }
            finally
            {
                stopwatch.Stop();

                // This line sits in finally, so time is counted even when the invocation throws.
                // The += sums with earlier calls rather than replacing them.
                ElapsedTime += stopwatch.Elapsed;
            }
        }

        public void MeasuredExecute([NotNull] Action invocation)
        {
            // Wraps the Action as a Func returning null, so both overloads share the timing code.
            MeasuredExecute(() =>
                            {
                                invocation();
                                return default(object);
                            });
        }
    }
}
