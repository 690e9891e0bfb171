/*
 * Guard that runs one function under the guard, or a fallback function when the guard cannot be
 * acquired.
 */
using System;

namespace Enterprise.Common.Threading
{
    public interface IParallelExecuteIfResourceIsNotAquiredGuard : IGuard
    {
        T TryExecuteIfNotAquired<T>(Func<T> executeGuarded,
                                    Func<T> onGuardAcquireFailed);
    }
}
