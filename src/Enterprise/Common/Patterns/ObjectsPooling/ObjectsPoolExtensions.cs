/*
 * Shortcut overloads of Operate for callers that need neither the remaining time nor the
 * invalidator. Both are discarded before the caller's delegate runs.
 */
using System;

namespace Enterprise.Common.Patterns.ObjectsPooling
{
  public static class ObjectsPoolExtensions
  {
    public static TResult Operate<TObject, TResult>( this IObjectsPool<TObject> objectsPool,
                                                     Func<TObject, TResult> operate, TimeSpan timeout )
    {
      return objectsPool.Operate<TResult>(( obj, timeout2, __ ) => operate( obj ), timeout);
    }

    public static void Operate<TObject>( this IObjectsPool<TObject> objectsPool,
                                         Action<TObject> operate, TimeSpan timeout )
    {
      // The action variant returns a throwaway 0 so it fits the result-producing Operate.
      objectsPool.Operate<int>(
        ( obj, timeout2, __ ) =>
          {
            operate(obj);
            return 0;
          }, timeout);
    }
  }

}
