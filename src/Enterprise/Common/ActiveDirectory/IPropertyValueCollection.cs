/*
 * Extends IList with a single Value property for a directory property's values.
 */
using System.Collections;

namespace Enterprise.Common.ActiveDirectory
{
    public interface IPropertyValueCollection : IList
    {
        object Value { get; set; }
    }
}
