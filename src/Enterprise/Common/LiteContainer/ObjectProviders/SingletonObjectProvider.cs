/*
 * Creates one instance lazily through the creation delegate and returns that same instance on
 * every later call. ObjectCreated is raised once, after creation, and ObjectDisposing is raised
 * before the instance is disposed. A lock with a check before and after it makes concurrent first
 * calls create only one instance.
 */
using System;

namespace Enterprise.Common.LiteContainer.ObjectProviders
{
    public class SingletonObjectProvider: ObjectProviderBase, IDisposable
    {
        private readonly object _syncRoot = new object();
        private object _instance;

        /// <summary>
        /// Both events start with empty handlers, so raising them needs no null check.
        /// </summary>
        private event Action<object> OnObjectCreatedEvent = o => { };
        private event Action<object> OnObjectDisposingEvent = o => { };
        private bool _isDisposed;

        public SingletonObjectProvider(Func<object> createObject)
            : base(createObject)
        {
        }

        public event Action<object> ObjectCreated
        {
            add { OnObjectCreatedEvent += value; }
            remove { OnObjectCreatedEvent -= value; }
        }

        public event Action<object> ObjectDisposing
        {
            add { OnObjectDisposingEvent += value; }
            remove { OnObjectDisposingEvent -= value; }
        }

        public override object GetObject()
        {

            // The field is read once outside the lock, and the lock is taken only when it is null.
            // The second check inside decides whether this call is the one that creates the
            // instance.
            var currentInstance = _instance;
            var justCreated = false;
            if (currentInstance == null)
            {
                lock (_syncRoot)
                {
                    if (_instance == null)
                    {
                        _instance = CreateObject();
                        justCreated = true;
                    }
                    currentInstance = _instance;
                }
            }

            // Only the creating call raises ObjectCreated, and it does so outside the lock, so
            // handlers run without holding _syncRoot.
            if (justCreated)
            {
                OnObjectCreatedEvent(currentInstance);
                
            }
            return currentInstance;
        }

        public void Dispose()
        {
            if (_isDisposed)
            {
                return;
            }

            _isDisposed = true;
            // Handlers see the instance before it is disposed; if no instance was ever created,
            // neither the event nor disposal happens.
            if (_instance != null)
            {
                OnObjectDisposingEvent(_instance);
            }
            var disposable = _instance as IDisposable;
            if (disposable == null)
            {
                return;
            }

            disposable.Dispose();
        }
    }
}
