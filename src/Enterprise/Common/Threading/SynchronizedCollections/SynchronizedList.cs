using System;
using System.Collections.Generic;
using System.Linq;

namespace Enterprise.Common.Threading.SynchronizedCollections
{
    /// <summary>
    /// A synchronized collection which you can use as an synchronized IList/IEnumerable
    /// without having to handle the synchronization
    /// </summary>
    /// <remarks>
    /// This class is going to be the cornerstone of collections, so if you spend
    /// some effort in improving the performance, then that will yield good returns in the future
    /// </remarks>
    /// <typeparam name="T"></typeparam>
    public class SynchronizedList<T> : SynchronizedCollection<T>, IList<T> 
    {
        readonly SynchronizedObject<List<T>> _list;
        /// <summary>
        /// <see cref="SynchronizedList{T}"/>
        /// </summary>
        public SynchronizedList() : this(new SynchronizedObject<List<T>>(new List<T>()))
        {
        }

        /// <summary>
        /// The list and the base collection wrap the same object, so IList and ICollection calls
        /// use the same lock.
        /// </summary>
        private SynchronizedList(SynchronizedObject<List<T>> list)
            : base(list.Cast<ICollection<T>>())
        {
            _list = list;
        }

        #region Implementation of IList<T>



        /// <summary>
        /// <see cref="IList{T}"/>
        /// </summary>
        public int IndexOf(T item)
        {
            return _list.ExecuteSynchronizedFunc(list => list.IndexOf(item));
        }

        /// <summary>
        /// <see cref="IList{T}"/>
        /// </summary>
        public void Insert(int index, T item)
        {
            // Index range is checked by the inner List, which throws ArgumentOutOfRangeException
            // when the index is outside 0..Count.
            _list.ExecuteSynchronizedAction(list => list.Insert(index, item));
        }

        /// <summary>
        /// <see cref="IList{T}"/>
        /// </summary>
        public void RemoveAt(int index)
        {
            _list.ExecuteSynchronizedAction(list => list.RemoveAt(index));
        }

        /// <summary>
        /// <see cref="IList{T}"/>
        /// </summary>
        public T this[int index]
        {
            get { return _list.ExecuteSynchronizedFunc(list => list[index]); }
            set { _list.ExecuteSynchronizedAction(list => list[index] = value); }
        }

        /// <summary>
        /// Exposed so callers can group index-based reads and writes under one lock, since an index
        /// read in one call may be stale by the next.
        /// </summary>
        public SynchronizedObject<List<T>> SynchronizedObject
        {
            get { return _list; }
        }

        #endregion
    }
}
