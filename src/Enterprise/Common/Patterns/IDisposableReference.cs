/*
 * Disposable holder that exposes a reference to a disposable class instance.
 */
using System;

namespace Enterprise.Common.Patterns
{
    public interface IDisposableReference<T> : IDisposable where T: class, IDisposable
    {
        T Reference { get; }
    }
}
