/*
 * Shares one disposable object among many users and disposes it when the last one lets go. The
 * holder and every reference returned by GetReference are CountedReference handles over a single
 * SharedReference count. Disposing a handle decrements that count once, and reaching zero disposes
 * the object. UpdateReference swaps in a new object and releases only the holder's own count on
 * the old one, so handles already given out keep the old object alive.
 */
using System;
using System.Threading;
using Enterprise.Common.Logging;

namespace Enterprise.Common.Patterns
{
  public sealed class ReferenceCountedDisposableHolder<T> : IDisposable where T : class, IDisposable
  {
    readonly IComponentLogger _logger;
    readonly object _sync = new object();
    CountedReference _reference;


    public ReferenceCountedDisposableHolder( T objectToOwn, IComponentLogger logger )
    {
      AdvancedGuard.CheckValuesNotNull( logger );

      _reference = new CountedReference( objectToOwn, logger );
      _logger = logger;
    }


    public void Dispose()
    {
      _reference.Dispose();
    }

    public void UpdateReference( T objectToOwn )
    {
      var newReference = new CountedReference( objectToOwn, _logger );
      CountedReference oldReference;

      // Only the swap is locked; the old handle is released outside the lock.
      lock( _sync )
      {
        oldReference = _reference;
        _reference = newReference;
      }

      if( oldReference != null )
        oldReference.Dispose();
    }

    public IDisposableReference<T> GetReference()
    {
      // The lock ensures the count is incremented on the same shared object a concurrent swap
      // would release. For example, the holder's count is 1, GetReference raises it to 2, and
      // UpdateReference drops it to 1. The object is then disposed only when that caller disposes
      // its handle.
      lock(_sync)
        return new CountedReference( _reference );
    }


    sealed class CountedReference : IDisposableReference<T>
    {
      int _isDisposed;

      readonly SharedReference _sharedReference;


      public CountedReference( T objectToOwn, IComponentLogger logger )
      {
        _sharedReference = new SharedReference( objectToOwn, logger );
        _sharedReference.AddReference();
      }

      public CountedReference( CountedReference reference )
      {
        _sharedReference = reference._sharedReference;
        _sharedReference.AddReference();
      }


      public void Dispose()
      {
        // Exchange lets each handle decrement the shared count at most once, even if it is
        // disposed twice or from two threads.
        int oldIsDisposed = Interlocked.Exchange( ref _isDisposed, 1 );
        if( oldIsDisposed == 0 )
          _sharedReference.Release();
      }


      public T Reference
      {
        get { return _sharedReference.OwnedObject; }
      }


      sealed class SharedReference
      {
        int _referenceCount;

        readonly IComponentLogger _logger;


        public SharedReference( T objectToOwn, IComponentLogger logger )
        {
          OwnedObject = objectToOwn;
          _logger = logger;
        }


        public int AddReference()
        {
          int newReferenceCount = Interlocked.Increment( ref _referenceCount );
          return newReferenceCount;
        }

        public int Release()
        {
          int newReferenceCount = Interlocked.Decrement( ref _referenceCount );
          // A null owned object is tolerated: the count still drops, but nothing is disposed.
          if( newReferenceCount == 0 && OwnedObject != null )
          {
            _logger.Write( EventSeverity.Verbose, string.Format( "disposing {0}", OwnedObject ) );
            OwnedObject.Dispose();
          }

          return newReferenceCount;
        }

        public T OwnedObject { get; private set; }
      }
    }
  }
}
