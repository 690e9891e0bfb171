/*
 * Wraps a DirectoryServices property collection. Each indexer access creates a new
 * PropertyValueCollection that copies the property's values at that moment, and Contains delegates
 * directly.
 */
namespace Enterprise.Common.ActiveDirectory {
	public class PropertyCollection : IPropertyCollection {
		readonly System.DirectoryServices.PropertyCollection _wrapped;

		public PropertyCollection(System.DirectoryServices.PropertyCollection wrapped) {
		  AdvancedGuard.CheckValuesNotNull(new { wrapped });
		  _wrapped = wrapped;
		}

		public IPropertyValueCollection this[string propertyName] {
			get { return new PropertyValueCollection(_wrapped[propertyName]); }
		}

		public bool Contains(string propertyName) {
			return _wrapped.Contains(propertyName);
		}
	}
}
