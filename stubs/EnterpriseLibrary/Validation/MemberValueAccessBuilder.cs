// Stand-in for Microsoft.Practices.EnterpriseLibrary.Validation.MemberValueAccessBuilder: makes the
// ValueAccess for a property, given to validator attributes that read other members.
using System.Reflection;

namespace Microsoft.Practices.EnterpriseLibrary.Validation
{
    public class MemberValueAccessBuilder
    {
        public ValueAccess GetPropertyValueAccess(PropertyInfo propertyInfo)
        {
            return new ValueAccess(propertyInfo);
        }
    }
}
