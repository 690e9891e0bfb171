/*
 * Handle calls CanHandle first and throws ArgumentException naming the item when it is refused, so
 * GuardedHandle overrides only ever see accepted items.
 */
using System;

namespace Enterprise.Common.Patterns
{
    public abstract class HandlerBase<TItem, TResult>: IHandler<TItem, TResult>
    {
        public abstract bool CanHandle(TItem item);

        protected abstract TResult GuardedHandle(TItem item);

        public TResult Handle(TItem item)
        {
            if (false == CanHandle(item))
            {
                throw new ArgumentException("can't handle item " + item);
            }

            return GuardedHandle(item);
        }
    }
}
