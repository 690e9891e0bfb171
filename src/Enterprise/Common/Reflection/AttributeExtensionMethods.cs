/*
 * Extension helpers that read attributes of type T from a member, type or other attribute
 * provider, including inherited ones. They offer optional, required and exactly-one lookups.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Enterprise.Common.Reflection
{
  public static class AttributeExtensionMethods
  {
    public static T GetCustomAttribute<T>( this ICustomAttributeProvider attributeProvider )
    {
      AdvancedGuard.CheckValuesNotNull( attributeProvider );

      // Returns the first match, or default(T) when there is none, which is null for reference
      // types.
      T attribute = attributeProvider.GetCustomAttributes<T>().FirstOrDefault();
      return attribute;
    }

    public static bool HasCustomAttribute<T>( this ICustomAttributeProvider attributeProvider ) where T : class
    {
      // The class constraint lets a null result mean the attribute is absent.
      return attributeProvider.GetCustomAttribute<T>() != null;
    }

    public static T RequestCustomAttribute<T>( this ICustomAttributeProvider attributeProvider, Func<Exception> createException )
    {
      AdvancedGuard.CheckValuesNotNull( attributeProvider, createException );

      IEnumerable<T> attributes = attributeProvider.GetCustomAttributes<T>();

      // When no attribute of type T is present, the caller's exception is thrown; otherwise the
      // first match is returned.
      if( !attributes.Any() )
        throw createException();

      T attribute = attributes.First();
      return attribute;
    }

    public static T RequestSingleCustomAttribute<T>( this ICustomAttributeProvider attributeProvider, Func<Exception> createException )
    {
      AdvancedGuard.CheckValuesNotNull( attributeProvider, createException );

      IEnumerable<T> attributes = attributeProvider.GetCustomAttributes<T>();

      if( !attributes.Any() )
        throw createException();
      // A second match is an error here, unlike in RequestCustomAttribute, which takes the first.
      if( attributes.Count() > 1 )
        throw new InvalidOperationException( string.Format( "attribute {0} is defined more than once", typeof( T ) ) );

      T attribute = attributes.Single();
      return attribute;
    }

    public static T RequestCustomAttribute<T>( this ICustomAttributeProvider attributeProvider )
    {
      // The default failure is an InvalidOperationException with no message.
      var createException = new Func<Exception>( () => new InvalidOperationException() );
      T attribute = attributeProvider.RequestCustomAttribute<T>( createException );
      return attribute;
    }


    static IEnumerable<T> GetCustomAttributes<T>( this ICustomAttributeProvider attributeProvider )
    {
      // Passing true also searches inherited declarations. Cast converts the returned object array
      // to T, and each Any, Count, First or Single call re-enumerates it.
      return attributeProvider.GetCustomAttributes( typeof( T ), true ).Cast<T>();
    }
  }
}
