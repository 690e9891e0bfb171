/*
 * Mirrors one DirectoryServices property's values in a CollectionBase list. The constructor copies
 * the current values into the inner list, and the On* hooks forward every change made through the
 * list to the wrapped collection, keeping both in the same order. Value reads and writes the
 * wrapped collection directly, bypassing the inner list.
 */
using System.Collections;

namespace Enterprise.Common.ActiveDirectory {
	public class PropertyValueCollection : System.Collections.CollectionBase, IPropertyValueCollection {
		readonly System.DirectoryServices.PropertyValueCollection _propertyValueCollection;

		#region Constructors
		public PropertyValueCollection(System.DirectoryServices.PropertyValueCollection propertyValueCollection) {
		  AdvancedGuard.CheckValuesNotNull(new { propertyValueCollection });
		  _propertyValueCollection = propertyValueCollection;
			
			InnerList.AddRange(_propertyValueCollection);
		}
		#endregion

		#region Properties
		public object Value {
			get { return _propertyValueCollection.Value; }
			set { _propertyValueCollection.Value = value; }
		}
		#endregion
		
		#region Overridden protected methods
		/// <summary>
		/// CollectionBase calls these hooks before changing InnerList. The wrapped collection is
		/// therefore updated first, and if it throws the inner list stays unchanged.
		/// </summary>
		protected override void OnSet(int index, object oldValue, object newValue) {
			_propertyValueCollection[index] = newValue;
		}

		protected override void OnInsert(int index, object value) {
			_propertyValueCollection.Insert(index, value);
		}
		
		protected override void OnClear() {
			_propertyValueCollection.Clear();
		}

		/// <summary>
		/// Removing by index relies on the wrapped collection holding values in the same order as
		/// the inner list.
		/// </summary>
		protected override void OnRemove(int index, object value) {
			_propertyValueCollection.RemoveAt(index);
		}
		#endregion
	}
}
