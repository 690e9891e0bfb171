/*
 * Decorates another pool so that each operation runs through a timeouting executer. The executer
 * is limited to the time left after the wrapped pool handed out the object.
 */
using System;
using Enterprise.Common.Threading;

namespace Enterprise.Common.Patterns.ObjectsPooling
{
  /// <summary>
  /// Represents a service pool guarded by semaphore
  /// </summary>
  /// <typeparam name="TService">The type of a service</typeparam>
  [Concurrent]
  public sealed class TimeoutingObjectsPool<TService> : IObjectsPool<TService>
  {
    readonly IObjectsPool<TService> _wrappedService;
    readonly ITimeoutingExecuter _timeoutingExecuter;


    public TimeoutingObjectsPool( IObjectsPool<TService> wrappedService, ITimeoutingExecuter timeoutingExecuter )
    {
      _wrappedService = wrappedService;
      _timeoutingExecuter = timeoutingExecuter;
    }


    public TResult Operate<TResult>( Func<TService, TimeSpan, IPooledObjectInvalidator, TResult> operate, TimeSpan timeout )
    {
      return _wrappedService.Operate( ( service, remainingTime, invalidator ) =>
      _timeoutingExecuter.TryExecute(
        () => operate( service, remainingTime, invalidator ),
        remainingTime,
        () =>
          {
            // The object is invalidated before the exception is raised, so the pool disposes it
            // and skips it when it is next popped. The caller then receives a TimeoutException.
            invalidator.Invalidate();
            throw new TimeoutException();
          } ), timeout );
    }
  }
}
