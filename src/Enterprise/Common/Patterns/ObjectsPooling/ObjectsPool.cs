/*
 * Keeps a bounded pool of reusable objects. Each Operate call takes one slot from a semaphore
 * sized by serviceInstancesCap, pops an idle holder or gets a new one through the factory, runs
 * the caller's delegate, and then pushes the holder back onto the shared idle stack. Each
 * ObjectHolder is also the invalidator handed to the factory and to the delegate. Invalidating a
 * holder disposes its object at once, and the holder is skipped the next time it is popped.
 * Dispose waits on the semaphore before disposing the objects left on the idle stack.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Enterprise.Common.Logging;
using Enterprise.Common.Threading;
using Enterprise.Common.Threading.SynchronizedCollections;

namespace Enterprise.Common.Patterns.ObjectsPooling
{
  /// <summary>
  /// The purpose of ObjectsPool is to provide a limited and efficient mechanism to get access to specific instances.
  /// </summary>
  /// <typeparam name="TObject">The type of the pooled object.</typeparam>
  [Concurrent]
  public sealed class ObjectsPool<TObject> : IDisposable, IObjectsPool<TObject>
  {
    /// <summary>
    /// The factory receives the new holder as its invalidator, so an object can mark itself
    /// unusable even while it is being built.
    /// </summary>
    readonly Func<IPooledObjectInvalidator, TObject> _createObject;
    readonly IAdvancedSemaphore _objectsSemaphore;

    /// <summary>
    /// Idle holders are reused last-in first-out. Invalid holders are not removed when they are
    /// invalidated; they are dropped when popped.
    /// </summary>
    readonly SynchronizedStack<ObjectHolder> _idleObjects = new SynchronizedStack<ObjectHolder>();
    readonly DisposedObjectGuard _disposeGuard;

    public ObjectsPool( Func<IPooledObjectInvalidator, TObject> createObject, int serviceInstancesCap )
    {
      _createObject = createObject;
      _objectsSemaphore = new AdvancedSemaphore( serviceInstancesCap );
      _disposeGuard = new DisposedObjectGuard( this, true );
    }


    public TResult Operate<TResult>( Func<TObject, TimeSpan, IPooledObjectInvalidator, TResult> operate, TimeSpan timeout )
    {
      _disposeGuard.CheckDisposedObjectAccess();

      // The timer starts before the semaphore wait, so time spent waiting comes off the budget.
      // With a 5 s timeout and 2 s spent waiting, operate receives 3 s, and it never receives a
      // negative span.
      var timer = new CountdownTimer( timeout );

      using ( _objectsSemaphore.Acquire( 1, timeout ) )
      {
        var objectHolder = GetIdleValidObject();
        try
        {
          return operate( objectHolder.Object, timer.GetNonNegativeRemainingTime(), objectHolder );
        }
        finally
        {
          // The holder is pushed back even when operate throws or invalidated it;
          // GetIdleValidObject filters out invalid holders later.
          _idleObjects.Push( objectHolder );
        }
      }
    }

    public void Dispose()
    {
      _disposeGuard.DisposeOnce( () =>
      {
        // This runs before any idle object is disposed, so holders still out with callers can be
        // pushed back first.
        _objectsSemaphore.WaitForAllResourcesToComeBackAndShutdown();
  
        foreach( var objectHolder in _idleObjects )
          DisposeObjectIfPossible( objectHolder );
      } );
    }


    ObjectHolder GetIdleValidObject()
    {
      ObjectHolder objectHolder;

      // Each invalid holder popped here is discarded, and its object was already disposed by the
      // Invalidated handler; the loop ends at the first valid holder.
      do
      {
        objectHolder = _idleObjects.PopOrCreate( CreateObject );
      }
      while( objectHolder.IsInvalid );
      return objectHolder;
    }

    ObjectHolder CreateObject()
    {
      var objectHolder = new ObjectHolder();

      objectHolder.Object = _createObject( objectHolder );
      // The handler is attached only after the factory returns, so an invalidation during
      // construction would not reach it. The IsInvalid check below covers that case.
      objectHolder.Invalidated += () => DisposeObjectIfPossible( objectHolder );
      if( objectHolder.IsInvalid )
        DisposeObjectIfPossible( objectHolder );

      return objectHolder;
    }

    static void DisposeObjectIfPossible( ObjectHolder objectHolder )
    {
      objectHolder.DisposeObjectIfPossible();
    }


    class ObjectHolder : IPooledObjectInvalidator
    {
      public bool IsInvalid { get; private set; }

      public event Action Invalidated
      {
        add
        {
          Action initialHandler, combinedHandler;
          // This compare-and-swap loop retries until no other thread has replaced the handler
          // between reading it and writing the combined one.
          do
          {
            initialHandler = _invalidatedHandler;
            combinedHandler = (Action)Delegate.Combine( initialHandler, value );
          } while( Interlocked.CompareExchange( ref _invalidatedHandler, combinedHandler, initialHandler ) != initialHandler );
        }
        remove
        {
          Action initialHandler, newHandler;
          do
          {
            initialHandler = _invalidatedHandler;
            newHandler = (Action)Delegate.Remove( initialHandler, value );
          } while( Interlocked.CompareExchange( ref _invalidatedHandler, newHandler, initialHandler ) != initialHandler );
        }
      }

      public TObject Object { get; set; }


      public void Invalidate()
      {
        IsInvalid = true;
        // The flag is set before the handler runs, so the holder already reads as invalid while
        // its object is being disposed.
        _invalidatedHandler();
      }

      public void DisposeObjectIfPossible()
      {
        // OnceDoer limits disposal to one run, because both the Invalidated handler and the pool's
        // Dispose can reach the same holder.
        _disposeDoer.DoOnce( () => Object.DisposeIfDisposable() );
      }


      /// <summary>
      /// The handler starts as a no-op delegate, so Invalidate can call it without a null check.
      /// </summary>
      Action _invalidatedHandler = Actions.DoNothing;
      readonly OnceDoer _disposeDoer = new OnceDoer();
    }
  }
}
