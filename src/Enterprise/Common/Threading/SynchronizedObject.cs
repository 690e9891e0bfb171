using System;

namespace Enterprise.Common.Threading
{
    /// <summary>
    /// Provides multiple possibilites for synchronizing access to object.
    /// </summary>
    /// <typeparam name="T">The type of wrapped synchronized object.</typeparam>
    public class SynchronizedObject<T>
        where T : class
    {
        /// <summary>
        /// Also serves as the lock object, so any other code that locks this same instance shares
        /// the lock.
        /// </summary>
        private readonly T _instance;

        /// <summary>
        /// Initializes an instance of <see cref="SynchronizedObject{T}"/>.
        /// </summary>
        /// <param name="instance">An object that should be protected from concurrency.</param>
        public SynchronizedObject(T instance)
        {
            _instance = Guard.GetNotNull(instance, "instance");
        }

        ///<summary>
        /// Executes <paramref name="action"/> using object as a parameter. 
        /// This method is a synchronized version of given delegate. 
        ///</summary>
        ///<param name="action">Action that should be executed using object as a parameter.</param>
        public void ExecuteSynchronizedAction(Action<T> action)
        {
            ExecuteSynchronizedFunc(instance =>
            {
                action(instance);
                return 0;
            });
        }

        /// <summary>Executes <paramref name="func"/> using object as a parameter. 
        /// This method is a synchronized version of given delegate. </summary>
        /// <param name="func">Function that should be executed using object as a parameter.</param>
        /// <typeparam name="TResult">The type of returned result.</typeparam>
        public TResult ExecuteSynchronizedFunc<TResult>(Func<T, TResult> func)
        {
            // Monitor is reentrant, so a delegate may call back into this object on the same
            // thread without deadlock.
            lock (SyncRoot)
            {
                return func(_instance);
            }
        }

        /// <summary>
        /// Creates another <see cref="SynchronizedObject{TResult}"/> of <see cref="TResult"/>.
        /// </summary>
        /// <typeparam name="TResult">The type of cast synchronized object.</typeparam>
        /// <returns>New <see cref="SynchronizedObject{TResult}"/> of <see cref="TResult"/>.</returns>
        public SynchronizedObject<TResult> Cast<TResult>()
            where TResult : class
        {
            // The new wrapper locks the same instance, so both wrappers exclude each other. A
            // wrong TResult throws InvalidCastException here.
            return new SynchronizedObject<TResult>((TResult)(object)_instance);
        }

        private object SyncRoot
        {
            get { return _instance; }
        }
    }
}
