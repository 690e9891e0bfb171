/*
 * Adapts two delegates into a handler: one decides whether an item is accepted, and the other
 * produces the result. HandlerBase rejects unaccepted items before the handle delegate runs.
 */
using System;

namespace Enterprise.Common.Patterns
{
    public sealed class DelegatingHandler<TItem, TResult>: HandlerBase<TItem, TResult>
    {
        private readonly Func<TItem, Boolean> _canHandle;
        private readonly Func<TItem, TResult> _handle;

        public DelegatingHandler(Func<TItem, Boolean> canHandle, Func<TItem, TResult> handle)
        {
            AdvancedGuard.CheckValuesNotNull(new { canHandle, handle });

            _canHandle = canHandle;
            _handle = handle;
        }

        /// <summary>
        /// Passes Functions.GetTrue as the predicate, so acceptance is whatever that function
        /// returns for each item.
        /// </summary>
        public DelegatingHandler(Func<TItem, TResult> handle)
            : this(Functions.GetTrue, handle)
        {
        }

        public override bool CanHandle(TItem item)
        {
            return _canHandle(item);
        }

        protected override TResult GuardedHandle(TItem item)
        {
            return _handle(item);
        }
    }
}
