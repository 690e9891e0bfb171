using System;
using System.Collections.Generic;
using System.Linq;
using Enterprise.Common.Collections;

namespace Enterprise.Common.ExtensionAlgorithms
{
  /// <summary>
  /// Provides advanced algorithms for standard collections.
  /// </summary>
  public static class Algorithm
  {
    /// <summary>
    /// Performs an action on all elements of the collection.
    /// </summary>
    /// <typeparam name="T">Item type.</typeparam>
    /// <param name="iterator">Source collection.</param>
    /// <param name="action">Action to perform.</param>
    public static void ForEach<T>(this System.Collections.IEnumerable iterator, Action<T> action)
    {
      // Cast<T> throws InvalidCastException on the first item not convertible to T, after the
      // action has already run on earlier items.
      AdvancedGuard.CheckValuesNotNull(iterator, action);
      // Named explicitly: as an extension call it would bind back to this method.
      CollectionExtensions.ForEach(iterator.Cast<T>(), action);
    }

    /// <summary>
    /// Performs an action on all elements of the collection.
    /// </summary>
    /// <typeparam name="T">Item type.</typeparam>
    /// <param name="iterator">Source collection.</param>
    /// <param name="action">Action to perform.</param>
    public static void ForEach<T>(IEnumerable<T> iterator, Action<T> action)
    {
      AdvancedGuard.CheckValuesNotNull(iterator, action);
      // This resolves to a ForEach extension on IEnumerable<T>, not back to this static method,
      // since that one takes the sequence as an ordinary parameter.
      iterator.ForEach(action);
    }

    /// <summary>
    /// Returns true if item exists in the collection.
    /// </summary>
    /// <typeparam name="T">Item type.</typeparam>
    /// <param name="iterator">Source collection.</param>
    /// <param name="match">Matching function.</param>
    /// <returns>True if item exists.</returns>
    public static bool Exists<T>(this IEnumerable<T> iterator, Func<T, bool> match)
    {
      AdvancedGuard.CheckValuesNotNull(iterator, match);
      return iterator.Any(match);
    }

    /// <summary>
    /// Items are counted as objects, so the match function receives each item boxed or uncast.
    /// </summary>
    public static int CountIf(this System.Collections.IEnumerable iterator, Func<object, bool> match)
    {
      AdvancedGuard.CheckValuesNotNull(iterator, match);
      return iterator.Cast<object>().Count(match);
    }

    /// <summary>
    /// Converts all items of the source collection into items of the dest collection.
    /// </summary>
    /// <typeparam name="TOutput">Dest item type.</typeparam>
    /// <typeparam name="T">Source item type.</typeparam>
    /// <param name="collection">Source collection.</param>
    /// <param name="converter">Converter.</param>
    /// <param name="dest">Dest colection.</param>
    /// <returns>Coverted collection.</returns>
    public static ICollection<TOutput> ConvertAll<TOutput, T>(this IEnumerable<T> collection, Converter<T, TOutput> converter, ICollection<TOutput> dest)
    {
      AdvancedGuard.CheckValuesNotNull(collection, converter, dest);
      // Items are appended to dest as given, without clearing it; the same collection is returned
      // so calls can be chained.
      dest.AddRange(collection.Select(item => converter(item)));
      return dest;
    }


    /// <summary>
    /// Converts all items of the source collection into items of the dest collection using LINQ.
    /// </summary>
    /// <typeparam name="TInput">Source item type.</typeparam>
    /// <typeparam name="TOutput">Dest item type.</typeparam>
    /// <param name="collection">Source collection.</param>
    /// <param name="converter">Converter.</param>
    /// <returns>Coverted collection.</returns>
    public static IEnumerable<TOutput> ConvertAll<TInput, TOutput>(this IEnumerable<TInput> collection, Converter<TInput, TOutput> converter)
    {
      AdvancedGuard.CheckValuesNotNull(collection, converter);
      // Deferred: the converter runs only when the result is enumerated, and again on every
      // enumeration.
      return collection.Select(item => converter(item));
    }

    /// <summary>
    /// Converts all items of the source collection into items of the dest collection using LINQ.
    /// </summary>
    /// <typeparam name="TOutput">Dest item type.</typeparam>
    /// <param name="collection">Source collection.</param>
    /// <param name="converter">Converter.</param>
    /// <returns>Coverted collection.</returns>
    public static IEnumerable<TOutput> ConvertAll<TOutput>(this System.Collections.IEnumerable collection, Converter<object, TOutput> converter)
    {
      AdvancedGuard.CheckValuesNotNull(collection, converter);
      // Each non-generic item is passed as an object; the converter does any casting.
      return collection.Cast<object>().Select(item => converter(item));
    }

    /// <summary>
    /// Finds unique items basing on ToString() comparsion.
    /// </summary>
    /// <param name="collection">Source collection.</param>
    /// <returns>Collection of unique pointers to elements.</returns>
    public static System.Collections.IEnumerable Unique(this System.Collections.IEnumerable collection)
    {
      AdvancedGuard.CheckValuesNotNull(collection);

      // Items are keyed by their ToString text, so distinct objects with equal text collapse to
      // the first one seen.
      Dictionary<string, object> dest = new Dictionary<string, object>();

      foreach (object item in collection)
      {
        // A null item throws NullReferenceException here.
        string asString = item.ToString();
        if (!dest.ContainsKey(asString))
        {
          dest.Add(asString, item);
        }
      }

      // Returns the dictionary's value collection, computed eagerly; its order is not guaranteed
      // by Dictionary.
      return dest.Values;
    }

    /// <summary>
    /// Converts collection to array.
    /// </summary>
    /// <typeparam name="T">Item type.</typeparam>
    /// <param name="collection">Source collection.</param>
    /// <returns>Array of collection items.</returns>
    public static T[] ToArray<T>(IEnumerable<T> collection)
    {
      AdvancedGuard.CheckValuesNotNull(collection);
      return collection.ToArray();
    }
  }
}
