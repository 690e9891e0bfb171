/*
 * Adds typed lookups to a Spring.NET application context. One lookup works by type and demands
 * exactly one match; the other works by name and checks the result's type.
 */
using System.Collections;
using System.Linq;
using Enterprise.Common;
using Spring.Context;
using Spring.Objects.Factory;

namespace Common.Helpers
{
  public static class ApplicationContextExtensions
  {
    public static T GetObject<T>(this IApplicationContext applicationContext)
    {
      AdvancedGuard.CheckValuesNotNull(new {applicationContext});
      // The context is cast to IListableObjectFactory to list every object of type T. Counting
      // them first lets the two checks report "none" and "more than one" with separate messages
      // before Single runs.
      IDictionary objectsOfType = ((IListableObjectFactory)applicationContext).GetObjectsOfType(typeof(T));
      Guard.CheckTrue(objectsOfType.Count > 0, "Container does not contain an object of type " +typeof (T));
      Guard.CheckTrue(objectsOfType.Count < 2, "Container contains more than one object of type " +typeof (T));
      return objectsOfType.Values.OfType<T>().Single();
    }

    public static T GetObject<T>(this IApplicationContext applicationContext, string objectName)
    {
      AdvancedGuard.CheckValuesNotNull(new { applicationContext, objectName });
      object obj = ((IObjectFactory)applicationContext).GetObject(objectName);
      // A mismatched type raises InvalidOperationException naming the object, rather than an
      // InvalidCastException at the cast below.
      Guard.CheckTrue<System.InvalidOperationException>(obj is T,
        () => new System.InvalidOperationException("object " + objectName + " is not of requested type (" + typeof(T) + ")"));
      return (T)obj;
    }
  }
}
