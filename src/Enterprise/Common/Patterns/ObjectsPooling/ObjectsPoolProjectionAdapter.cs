using System;
using Enterprise.Common.Threading;

namespace Enterprise.Common.Patterns.ObjectsPooling
{
  /// <summary>
  /// The purpose of ObjectsPoolProjectionAdapter is to adapt an IObjectsPool&lt;TSource&gt; to an IObjectsPool&lt;TDestination&gt; by projecting are retrieved resources of type TSource to resourses of type TDestination.
  /// </summary>
  /// <typeparam name="TSource">The source resource type.</typeparam>
  /// <typeparam name="TDesination">The destination resource type.</typeparam>
  [Concurrent]
  public sealed class ObjectsPoolProjectionAdapter<TSource, TDesination> : IObjectsPool<TDesination>
  {
    readonly IObjectsPool<TSource> _sourcePool;
    readonly Func<TSource, TDesination> _project;


    /// <summary>
    /// Initializes a new instance of the ObjectsPoolProjectionAdapter &lt;TSource, TDestination&gt; class.
    /// </summary>
    /// <param name="sourcePool">The pool that contains resources of type TSource.</param>
    /// <param name="project">
    /// The function that projects resources of type TSource to a resources of 
    /// type TDestination.
    /// </param>
    public ObjectsPoolProjectionAdapter( IObjectsPool<TSource> sourcePool, Func<TSource, TDesination> project )
    {
      _sourcePool = sourcePool;
      _project = project;
    }


    /// <summary>
    /// The projection runs again on every call and is never cached, so it should be cheap.
    /// </summary>
    public TResult Operate<TResult>( Func<TDesination, TimeSpan, IPooledObjectInvalidator, TResult> operate, TimeSpan timeout )
    {
      // The invalidator belongs to the source pool, so invalidating here discards the underlying
      // TSource object and not just the projection.
      return _sourcePool.Operate( ( source, remainingTime, invalidator ) => operate( _project( source ), remainingTime, invalidator ), timeout);
    }
  }
}
