/*
 * Passes the item-processing call and the failure callback to a OnceDoer's DoOnce as its two
 * actions. Which of them runs depends on the OnceDoer. Dispose holds nothing to release.
 */
using System;
using Enterprise.Common;
using Enterprise.Common.Threading;

namespace Enterprise.Logging.Aggregation
{
    internal sealed class TrivialAggregator<T> : IAggregator<T>
    {
        private readonly Action<T> _processEntry;
        private readonly OnceDoer _processOnce = new OnceDoer();

        public TrivialAggregator(Action<T> processEntry)
        {
            AdvancedGuard.CheckValuesNotNull(new { processEntry });
            _processEntry = processEntry;
        }

        public void TryAdd(T item, Action<T> addAtemptFailedAction)
        {
            AdvancedGuard.CheckValuesNotNull(new { addAtemptFailedAction });
            // Both lambdas capture the same item, so whichever action runs receives it.
            _processOnce.DoOnce(() => _processEntry(item), () => addAtemptFailedAction(item));
        }

        public void Dispose()
        {
        }
    }
}
