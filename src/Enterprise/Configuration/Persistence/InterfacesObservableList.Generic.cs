/*
 * Exposes one stored list both as elements of the class type and as elements of an interface type,
 * casting on each read. Every write goes through the base object list, so the base's type checks
 * and change callback still apply. Items passed to the constructor, or added or assigned through
 * the interface view, also receive the list's change callback when the subset type manager reports
 * their type as persistence generated, so edits inside those items report too.
 */
namespace Enterprise.Configuration.Persistence
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using Common;

    /// <summary>
    /// Generic collection class with built-in clone functionality (does not call the default constructor during cloning) and raise the modified action when appropriate.
    /// </summary>
    [Serializable]
    [PersistenceGenerated]
    public sealed class InterfacesObservableList<TClass, TIFace> : ObservableList<TClass>, IList<TIFace> where TIFace : class
    {
        ///<summary>
        /// Initializes a new instance of the <see cref="InterfacesObservableList{TClass,TIFace}"/> class.
        ///</summary>
        public InterfacesObservableList()
        {
        }

        ///<summary>
        /// Initializes a new instance of the <see cref="InterfacesObservableList{TClass,TIFace}"/> class.
        ///</summary>
        public InterfacesObservableList(IEnumerable values, Action action)
            : base(values, action)
        {
            // Runs after the base constructor has copied the values and stored the callback, so
            // SetModifiedAction sees a non-null SubsetAction when one was given.
            foreach (var item in values)
                SetModifiedAction(item);
        }

        #region IList<I> Members

        IEnumerator<TIFace> IEnumerable<TIFace>.GetEnumerator()
        {
            // Casts lazily, so an element that does not implement the interface throws during
            // enumeration rather than here.
            return List.Cast<TIFace>().GetEnumerator();
        }

        void ICollection<TIFace>.Add(TIFace item)
        {
            AsObjectList.Add(item);
            SetModifiedAction(item);
        }

        void ICollection<TIFace>.Clear()
        {
            AsObjectList.Clear();
        }

        bool ICollection<TIFace>.Contains(TIFace item)
        {
            return AsObjectList.Contains(item);
        }

        void ICollection<TIFace>.CopyTo(TIFace[] array, int arrayIndex)
        {
            for (var index = 0; index < AsObjectList.Count; ++index)
            {
                // Writes from arrayIndex onward; a short array throws IndexOutOfRangeException
                // partway, after the earlier slots are written.
                array[arrayIndex + index] = (TIFace)AsObjectList[index];
            }
        }

        bool ICollection<TIFace>.Remove(TIFace item)
        {
            return AsObjectList.Remove(item);
        }

        int IList<TIFace>.IndexOf(TIFace item)
        {
            return AsObjectList.IndexOf(item);
        }

        void IList<TIFace>.Insert(int index, TIFace item)
        {
            AsObjectList.Insert(index, item);
            SetModifiedAction(item);
        }

        void IList<TIFace>.RemoveAt(int index)
        {
            AsObjectList.RemoveAt(index);
        }

        #endregion

        public void SetAction(Action action)
        {
            Guard.CheckNotNull(action, "action");
            // Applies the given action to every item through the base enumerator, without the
            // persistence-generated type check that SetModifiedAction makes.
            foreach (var item in this)
                SubsetTypeManager.SetActionOnModify(item, action);
        }

        void SetModifiedAction(object item)
        {
            // Skips null items, lists built without a callback, and types the subset type manager
            // does not treat as persistence generated.
            if (item != null && SubsetAction != null && SubsetTypeManager.IsPersistenceGenerated(item.GetType()))
                SubsetTypeManager.SetActionOnModify(item, SubsetAction);
        }

        int ICollection<TIFace>.Count
        {
            get { return AsObjectList.Count; }
        }

        bool ICollection<TIFace>.IsReadOnly
        {
            get { return AsObjectList.IsReadOnly; }
        }

        TIFace IList<TIFace>.this[int index]
        {
            get
            {
                return (TIFace)AsObjectList[index];
            }
            set
            {
                AsObjectList[index] = value;
                SetModifiedAction(value);
            }
        }
    }
}
