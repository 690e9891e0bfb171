/*
 * Holds the elements in an inner object collection and invokes an optional change callback after
 * every successful mutation. Add, Insert and the indexer setter require a non-null value whose
 * runtime type equals the ElementType a subclass supplies, while values passed to the constructor
 * are copied without that check. AsObjectList returns the instance typed as an object list,
 * letting subclasses reach the explicitly implemented Insert and RemoveAt along with the checked
 * members.
 */
namespace Enterprise.Configuration.Persistence
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using Common;

    /// <summary>
    /// Generic collection class with built-in clone functionality (does not call the default constructor during cloning).
    /// </summary>
    [Serializable]
    [PersistenceGenerated]
    public abstract class ObjectList : IList<object>
    {
        /// <summary>
        /// Excluded from serialization, so a deserialized list has no callback and Modified does
        /// nothing.
        /// </summary>
        [NonSerialized]
        protected readonly Action SubsetAction;

        protected readonly Collection<object> List = new Collection<object>();

        protected ObjectList()
        {
        }

        protected ObjectList(IEnumerable values, Action action)
        {
            Guard.CheckNotNull(values, "values");

            foreach (var item in values)
                List.Add(item);

            // Assigned after the copy, and the copy writes to the inner collection directly, so
            // seeding the list fires no change callback.
            SubsetAction = action;
        }

        public int IndexOf(object item)
        {
            return List.IndexOf(item);
        }

        public bool Contains(object item)
        {
            return List.Contains(item);
        }

        public void CopyTo(object[] array, int arrayIndex)
        {
            List.CopyTo(array, arrayIndex);
        }

        public int Count
        {
            get { return List.Count; }
        }

        /// <summary>
        /// Always false, so the generic views that forward IsReadOnly report the list as writable.
        /// </summary>
        public bool IsReadOnly
        {
            get { return false; }
        }

        public IEnumerator<object> GetEnumerator()
        {
            return List.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return List.GetEnumerator();
        }

        public T[] ToArray<T>()
        {
            var result = new T[Count];
            // Each element is cast to T; an element of another type throws InvalidCastException
            // and no array is returned.
            for (var i = 0; i < Count; i++)
                result[i] = (T)List[i];
            return result;
        }

        public void Add(object item)
        {
            Guard.CheckNotNull(item, "item");
            Guard.CheckTrue(item.GetType() == ElementType, "item.GetType() == ElementType");
            List.Add(item);
            Modified();
        }

        public void Clear()
        {
            List.Clear();
            Modified();
        }

        public bool Remove(object item)
        {
            // Only an actual removal triggers the callback; removing an absent item just returns
            // false.
            var removed = List.Remove(item);
            if (removed)
                Modified();
            return removed;
        }

        void IList<object>.Insert(int index, object item)
        {
            Guard.CheckNotNull(item, "item");
            Guard.CheckTrue(item.GetType() == ElementType, "item.GetType() == ElementType");
            List.Insert(index, item);
            Modified();
        }

        void IList<object>.RemoveAt(int index)
        {
            List.RemoveAt(index);
            Modified();
        }

        public object this[int index]
        {
            get
            {
                return List[index];
            }
            set
            {
                Guard.CheckNotNull(value, "value");
                Guard.CheckTrue(value.GetType() == ElementType, "value.GetType() == ElementType");
                List[index] = value;
                Modified();
            }
        }

        protected IEnumerator<object> GetObjectEnumerator()
        {
            return List.GetEnumerator();
        }

        protected IList<object> AsObjectList
        {
            get { return this; }
        }

        /// <summary>
        /// Single notification point for all mutations; a list constructed without an action skips
        /// it.
        /// </summary>
        void Modified()
        {
            if (SubsetAction != null)
                SubsetAction();
        }

        protected abstract Type ElementType { get; }
    }
}
