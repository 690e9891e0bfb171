// Stand-in for Microsoft.Practices.EnterpriseLibrary.Validation.ValueAccess: reads one property of
// a validated object.
using System.Reflection;

namespace Microsoft.Practices.EnterpriseLibrary.Validation
{
    public class ValueAccess
    {
        private readonly PropertyInfo _property;

        internal ValueAccess(PropertyInfo property)
        {
            _property = property;
        }

        /// <summary>
        /// The property's name.
        /// </summary>
        public string Key
        {
            get { return _property.Name; }
        }

        /// <summary>
        /// False, with a message, when the source is null or does not have the property.
        /// </summary>
        public bool GetValue(object source, out object value, out string valueAccessFailureMessage)
        {
            value = null;
            valueAccessFailureMessage = null;
            if (source == null || !_property.DeclaringType.IsInstanceOfType(source))
            {
                valueAccessFailureMessage = "Can't read property " + Key + " of " + (source == null ? "null" : source.GetType().ToString());
                return false;
            }

            value = _property.GetValue(source, null);
            return true;
        }
    }
}
