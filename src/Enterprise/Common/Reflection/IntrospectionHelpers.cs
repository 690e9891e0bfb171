/*
 * Resolves the PropertyInfo named by a lambda such as x => x.Name, and can return just its name.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace Enterprise.Common.Reflection
{
  public static class IntrospectionHelpers
  {
    public static PropertyInfo GetPropertyInfo<THolder, TProperty>( Expression<Func<THolder, TProperty>> propertyExpression )
    {
      Guard.CheckNotNull( propertyExpression, "propertyExpression" );

      // Throws InvalidCastException when the body is not a plain member access, for example a
      // computed expression or one wrapped in a conversion.
      var memberName = (MemberExpression)propertyExpression.Body;
      // Interfaces are searched too, because GetProperties on an interface type omits the
      // properties of interfaces it extends. First throws if no public property matches, for
      // example when the lambda names a field.
      var searchSpace = new[] { typeof( THolder ) }.Concat( typeof( THolder ).GetInterfaces() );
      PropertyInfo result = searchSpace.SelectMany( type =>
        type.GetProperties() ).First( propertyInfo =>
        propertyInfo.Name == memberName.Member.Name );
      return result;
    }

    public static string GetPropertyName<THolder, TProperty>( Expression<Func<THolder, TProperty>> propertyExpression )
    {
      Guard.CheckNotNull( propertyExpression, "propertyExpression" );

      string propertyName = GetPropertyInfo( propertyExpression ).Name;
      return propertyName;
    }
  }
}
