/*
 * Adds a typed list view over the object list, with ElementType fixed to the type argument, so the
 * base rejects any written element whose runtime type is not exactly T. Each typed member is
 * implemented explicitly and forwards to the object list, so the base's null and type checks and
 * its change callback apply to every write.
 */
namespace Enterprise.Configuration.Persistence
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using Common;

    /// <summary>
    /// Generic collection class with built-in clone functionality (does not call the default constructor during cloning).
    /// </summary>
    [Serializable]
    [PersistenceGenerated]
    public class ObservableList<T> : ObjectList, IList<T>
    {
        ///<summary>
        /// Initializes a new instance of the <see cref="ObservableList{T}"/> class.
        ///</summary>
        public ObservableList()
        {
        }

        ///<summary>
        /// Initializes a new instance of the <see cref="ObservableList{T}"/> class.
        ///</summary>
        public ObservableList(IEnumerable values, Action action)
            : base(values, action)
        {
        }

        #region IList<T> Members

        IEnumerator<T> IEnumerable<T>.GetEnumerator()
        {
            // Casts lazily, so an element of another type, for example one copied in by the
            // constructor, fails only when enumeration reaches it.
            return List.Cast<T>().GetEnumerator();
        }

        void ICollection<T>.Add(T item)
        {
            AsObjectList.Add(item);
        }

        void ICollection<T>.Clear()
        {
            AsObjectList.Clear();
        }

        bool ICollection<T>.Contains(T item)
        {
            return AsObjectList.Contains(item);
        }

        void ICollection<T>.CopyTo(T[] array, int arrayIndex)
        {
            // Reads through the object indexer, so items are copied in list order starting at
            // arrayIndex.
            for (var index = 0; index < Count; ++index)
            {
                array[arrayIndex + index] = (T)this[index];
            }
        }

        bool ICollection<T>.Remove(T item)
        {
            return AsObjectList.Remove(item);
        }

        int IList<T>.IndexOf(T item)
        {
            return AsObjectList.IndexOf(item);
        }

        void IList<T>.Insert(int index, T item)
        {
            AsObjectList.Insert(index, item);
        }

        void IList<T>.RemoveAt(int index)
        {
            AsObjectList.RemoveAt(index);
        }

        #endregion

        protected override Type ElementType
        {
            // The base compares exact types rather than assignability, so for a list of a base
            // class an instance of a derived class fails the check.
            get { return typeof(T); }
        }

        int ICollection<T>.Count
        {
            get { return AsObjectList.Count; }
        }

        bool ICollection<T>.IsReadOnly
        {
            get { return AsObjectList.IsReadOnly; }
        }

        T IList<T>.this[int index]
        {
            get
            {
                return (T)AsObjectList[index];
            }
            set
            {
                AsObjectList[index] = value;
            }
        }
    }
}
