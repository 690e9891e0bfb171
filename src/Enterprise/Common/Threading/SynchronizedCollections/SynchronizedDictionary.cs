using System.Collections.Generic;
using System.Linq;
using Enterprise.Common.ExtensionAlgorithms;

namespace Enterprise.Common.Threading.SynchronizedCollections
{
    /// <summary>
    /// A synchronized collection which you can use as an synchronized IDictionary
    /// without having to handle the synchronization
    /// </summary>
    /// <remarks>
    /// This class is going to be the cornerstone of collections, so if you spend
    /// some effort in improving the performance, then that will yield good returns in the future
    /// </remarks>
    public class SynchronizedDictionary<TKey, TValue> : SynchronizedCollection<KeyValuePair<TKey, TValue>>, IDictionary<TKey, TValue>
    {
        /// <summary>
        /// <see cref="SynchronizedDictionary{T,T1}"/>
        /// </summary>
        public SynchronizedDictionary() : this(new SynchronizedObject<Dictionary<TKey, TValue>>(new Dictionary<TKey, TValue>()))
        {
        }

        /// <summary>
        /// Both the base and this class wrap the same dictionary through casts, so collection and
        /// dictionary calls share one lock.
        /// </summary>
        private SynchronizedDictionary(SynchronizedObject<Dictionary<TKey, TValue>> dictionary)
            :base(dictionary.Cast<ICollection<KeyValuePair<TKey, TValue>>>())
        {
            SynchronizedObject = dictionary.Cast<IDictionary<TKey,TValue>>();
        }

        #region Implementation of IDictionary<TKey,TValue>

        /// <summary>
        /// <see cref="IDictionary{T,T1}"/>
        /// </summary>
        public bool ContainsKey(TKey key)
        {
            return SynchronizedObject.ExecuteSynchronizedFunc(dictionary => dictionary.ContainsKey(key));
        }


        /// <summary>
        /// <see cref="IDictionary{T,T1}"/>
        /// </summary>
        public void Add(TKey key, TValue value)
        {
            SynchronizedObject.ExecuteSynchronizedAction(dictionary => dictionary.Add(key, value));
        }


        /// <summary>
        /// <see cref="IDictionary{T,T1}"/>
        /// </summary>
        public bool Remove(TKey key)
        {
            return SynchronizedObject.ExecuteSynchronizedFunc(dictionary => dictionary.Remove(key));
        }


        /// <summary>
        /// <see cref="IDictionary{T,T1}"/>
        /// </summary>
        public bool TryGetValue(TKey key, out TValue value)
        {
            TValue outValue = default(TValue);
            // A captured local is used because an out parameter cannot be used inside a lambda; it
            // is copied out once the locked call returns.
            bool returnValue = SynchronizedObject.ExecuteSynchronizedFunc(dictionary => dictionary.TryGetValue(key, out outValue));

            value = outValue;
            return returnValue;
        }


        /// <summary>
        /// <see cref="IDictionary{T,T1}"/>
        /// </summary>
        public TValue this[TKey key]
        {
            // A missing key throws from the inner dictionary; use TryGetValue to avoid the
            // exception.
            get { return SynchronizedObject.ExecuteSynchronizedFunc(dictionary => dictionary[key]); }
            set { SynchronizedObject.ExecuteSynchronizedAction(dictionary => dictionary[key] = value); }
        }


        /// <summary>
        /// <see cref="IDictionary{T,T1}"/>
        /// </summary>
        public ICollection<TKey> Keys
        {
            // Returns a copied list, so the result does not follow later changes and editing it
            // does not touch the dictionary.
            get { return SynchronizedObject.ExecuteSynchronizedFunc(dictionary => new List<TKey>(dictionary.Keys)); }
        }


        /// <summary>
        /// <see cref="IDictionary{T,T1}"/>
        /// </summary>
        public ICollection<TValue> Values
        {
            get { return SynchronizedObject.ExecuteSynchronizedFunc(dictionary => new List<TValue>(dictionary.Values)); }
        }

        #endregion



        /// <summary>
        /// Provides a method for getting an instance of a class stored in a dictionary,
        /// or creating and inserting an instance if the no instance is represented by the key.
        /// </summary>
        /// <remarks>
        /// This method is very useful in cases where you need to ensure that an instace
        /// of a type is always initalized when you want to perform perations on it.
        /// This will e.g. avoid the use of if (null) ..
        /// </remarks>
        public TValue GetOrCreateValue(TKey key, System.Func<TValue> valueCreator)
        {
            // The look-up and the insert happen under one lock, so two threads asking for the same
            // key get the same value and valueCreator runs at most once per missing key.
            return SynchronizedObject.ExecuteSynchronizedFunc(dictionary => dictionary.GetOrCreateValue(key, valueCreator));
        }


        /// <summary>
        /// Gets the the value for a key in the dictionary if that key exists. If the key
        /// exists the argument <paramref name="doIfKeyExists"/> will be executed
        /// </summary>
        public void ExecuteIfKeyExists(TKey key, System.Action<TValue> doIfKeyExists)
        {
            // The check and the callback share one lock, so the key cannot be removed in between;
            // the callback runs while the lock is held.
            SynchronizedObject.ExecuteSynchronizedAction(dictionary =>
                                                             {
                                                                 if (dictionary.ContainsKey(key))
                                                                 {
                                                                     doIfKeyExists(dictionary[key]);
                                                                 }
                                                             });
        }

        /// <summary>
        /// Exposed so callers can run several operations under one lock.
        /// </summary>
        public SynchronizedObject<IDictionary<TKey, TValue>> SynchronizedObject
        {
            get;
            private set;
        }
    }
}
