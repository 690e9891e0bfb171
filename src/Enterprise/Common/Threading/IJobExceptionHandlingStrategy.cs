/*
 * Strategy that is notified of a job exception and decides whether that exception is rethrown.
 */
using System;

namespace Enterprise.Common.Threading
{
    public interface IJobExceptionHandlingStrategy
    {
        void NotifyOnException(Exception exception);
        bool ShouldRethrow(Exception exception);
    }
}
