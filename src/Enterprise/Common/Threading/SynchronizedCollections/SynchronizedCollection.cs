using System.Collections.Generic;
using System.Linq;

namespace Enterprise.Common.Threading.SynchronizedCollections
{
    /// <summary>
    /// A synchronized collection which you can use as an synchronized ICollection/IEnumerable
    /// without having to handle the synchronization
    /// </summary>
    /// <remarks>
    /// This class is going to be the cornerstone of collections, so if you spend
    /// some effort in improving the performance, then that will yield good returns in the future
    /// </remarks>
    public class SynchronizedCollection<T> : ICollection<T>
    {
        /// <summary>
        /// Every member goes through this wrapper, so each single call is atomic but a sequence
        /// such as Contains then Add is not.
        /// </summary>
        readonly SynchronizedObject<ICollection<T>> _collection;


        /// <summary>
        /// Initializes a new instance of the System.Collections.Generic.Collection`1 class that is empty.
        /// </summary>
        public SynchronizedCollection()
        {
            // Defaults to a List, so duplicates are allowed and Remove drops only the first match.
            _collection = new SynchronizedObject<ICollection<T>>(new List<T>());
        }

        /// <summary>
        /// Initializes a new instance of the System.Collections.Generic.Collection`1 class that that
        /// wraps the paramater given as argument
        /// <param name="collection">The collection which should be wrapped</param>
        /// </summary>
        public SynchronizedCollection(SynchronizedObject<ICollection<T>> collection)
        {
            // The wrapper may be shared with a derived class, which then locks the same underlying
            // object.
            _collection = Guard.GetNotNull(collection, "collection");
        }

        #region Implementation of ICollection<T>

        /// <summary>
        /// Returns an enumerator that iterates through a collection.
        /// </summary>
        /// <returns>An  <see cref="T:System.Collections.Generic.IEnumerator`1"/> object that can be used to iterate through the collection.</returns>
        public IEnumerator<T> GetEnumerator()
        {
            // Enumerates a snapshot taken under the lock, so callers can iterate while other
            // threads modify the collection, but later changes are not seen.
            return _collection.ExecuteSynchronizedFunc(collection => collection.ToList()).GetEnumerator();
        }




        /// <summary>
        /// <see cref="IEnumerator"/>
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return _collection.ExecuteSynchronizedFunc(collection => collection.ToList()).GetEnumerator();
        }


        /// <summary>
        /// <see cref="ICollection{T}"/>
        /// </summary>
        public void Add(T item)
        {
            _collection.ExecuteSynchronizedAction(collection => collection.Add(item));
        }

        /// <summary>
        /// <see cref="ICollection{T}"/>
        /// </summary>
        public void Clear()
        {
            _collection.ExecuteSynchronizedAction(collection => collection.Clear());
        }

        ///<summary>
        ///<see cref="ICollection{T}"/>
        ///</summary>
        public bool Contains(T item)
        {
            return _collection.ExecuteSynchronizedFunc(collection => collection.Contains(item));
        }

        ///<summary>
        ///<see cref="ICollection{T}"/>
        ///</summary>
        public void CopyTo(T[] array, int arrayIndex)
        {
            // The target array is filled while the lock is held; its bounds are checked by the
            // inner collection.
            _collection.ExecuteSynchronizedAction(collection => collection.CopyTo(array, arrayIndex));
        }


        /// <summary>
        /// <see cref="ICollection{T}"/>
        /// </summary>
        public bool Remove(T item)
        {
            return _collection.ExecuteSynchronizedFunc(collection => collection.Remove(item));
        }

        ///<summary>
        ///<see cref="ICollection{T}"/>
        ///</summary>
        public int Count
        {
            get { return _collection.ExecuteSynchronizedFunc(collection => collection.Count); }
        }

        ///<summary>
        ///<see cref="ICollection{T}"/>
        ///</summary>
        public bool IsReadOnly
        {
            get { return _collection.ExecuteSynchronizedFunc(collection => collection.IsReadOnly); }
        }

        #endregion
    }
}
