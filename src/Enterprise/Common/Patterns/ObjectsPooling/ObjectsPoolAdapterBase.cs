/*
 * Base class for types that run operations on a pooled object. Each protected helper forwards a
 * delegate to the pool's Operate and returns its result.
 */
using System;

namespace Enterprise.Common.Patterns.ObjectsPooling
{
  public class ObjectsPoolAdapterBase<T>
  {
    readonly IObjectsPool<T> _objectsPool;


    public ObjectsPoolAdapterBase( IObjectsPool<T> objectsPool )
    {
      _objectsPool = objectsPool;
    }


    protected void ExecuteAction( Action<T> action )
    {
      // The action is wrapped in a function that returns a dummy 0, because Operate only runs
      // delegates that produce a result.
      ExecuteFunc<int>(adaptee =>
                         {
                           action( adaptee );
                           return 0;
                         });
    }

    protected TResult ExecuteFunc<TResult>( Func<T, TResult> func )
    {
      // This overload uses TimeSpan.MaxValue as the timeout, so it sets no practical limit on the
      // wait for a pooled object.
      return _objectsPool.Operate( func, TimeSpan.MaxValue );
    }

    protected TResult ExecuteFunc<TResult>( Func<T, TResult> func, TimeSpan timeout )
    {
      return _objectsPool.Operate( func, timeout );
    }

    protected TResult ExecuteFunc<TResult>( Func<T, TimeSpan, TResult> func, TimeSpan timeout )
    {
      // Only the invalidator is dropped here; the remaining time still reaches func.
      return _objectsPool.Operate( (item, remainingTime, _) => func( item, remainingTime ), timeout );
    }
  }
}
