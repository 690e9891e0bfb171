using System;
using System.Collections.Generic;
using System.Linq;

namespace Enterprise.Common.ExtensionAlgorithms
{
  /// <summary>
  /// Provides algorithms for multiple output.
  /// </summary>
  public static class MultipleAlgorithm
  {
    /// <summary>
    /// Gets multiple values from the collection.
    /// </summary>
    /// <typeparam name="T">Element type.</typeparam>
    /// <param name="source">Source collection.</param>
    /// <param name="setters">Corresponding setters for multiple values.</param>
    public static void GetMultiple<T>(this IEnumerable<T> source, params Action<T>[] setters)
    {
      AdvancedGuard.CheckValuesNotNull(source, setters);
      // Count() enumerates source once here and foreach enumerates it again, so a source that
      // changes between the two may index past the setters.
      Guard.CheckTrue<ArgumentException>(source.Count() == setters.Count(),
        () => new ArgumentException("source.Count() != setters.Count()"));

      int i = 0;
      foreach (var value in source)
      {
        // Setters are matched to items by position: the first item goes to the first setter.
        setters[i++](value);
      }
    }
  }
}
