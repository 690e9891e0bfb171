/*
 * Concurrent pool contract: Operate runs a callback on a pooled object, passing it a TimeSpan and
 * an invalidator, and returns the callback's result.
 */
using System;
using Enterprise.Common.Threading;

namespace Enterprise.Common.Patterns.ObjectsPooling
{
    [Concurrent]
    public interface IObjectsPool<TObject>
    {
        TResult Operate<TResult>(Func<TObject, TimeSpan, IPooledObjectInvalidator, TResult> operate, TimeSpan timeout);
    }

    public interface IPooledObjectInvalidator
    {
        void Invalidate();
    }
}
