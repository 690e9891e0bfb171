/*
 * Extension helpers that clamp a comparable value, wrap numbers cyclically into an inclusive
 * range, read from dictionaries with a default or a lazily created entry, zip two sequences, and
 * shuffle a sequence.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Enterprise.Common.ExtensionAlgorithms
{
  public static class CommonAlgorithms
  {
    /// <summary>
    /// This clamps the value to the range. With range 1..10, 15 gives 10, -2 gives 1, and 5 stays
    /// 5.
    /// </summary>
    public static T GetValueInRange<T>(this T value, T rangeBegin, T rangeEnd)
      where T : IComparable<T>
    {
      if (value.CompareTo(rangeBegin) < 0)
      {
        return rangeBegin;
      }
      if (value.CompareTo(rangeEnd) > 0)
      {
        return rangeEnd;
      }
      return value;
    }

    public static double GetValueInRangeCyclic(this double value, double rangeBegin, double rangeEnd)
    {
      // The +1 makes both ends reachable, so 1..12 gives a range of 12 and 13 wraps to 1.
      double range = rangeEnd - rangeBegin + 1;
      // The remainder is taken from value minus rangeBegin, so the result is anchored at
      // rangeBegin. With begin 0 and range 10, 23 gives 3 and -3 gives 7.
      double module = (value - rangeBegin) % range;
      // The C# remainder keeps the sign of the dividend, so a negative remainder is moved up by
      // one full range.
      if (module < 0)
      {
        return module + range + rangeBegin;
      }
      return module + rangeBegin;
    }

    public static int GetValueInRangeCyclic(this int value, int rangeBegin, int rangeEnd)
    {
      // Goes through the double overload, so the same wrap applies to integers, and
      // the cast back truncates.
      return (int)GetValueInRangeCyclic((double)value, rangeBegin, rangeEnd);
    }

    public static TValue Get<TKey, TValue>(this IDictionary<TKey, TValue> dictionary,
                                           TKey key, TValue defaultValue)
    {
      TValue value;
      // A missing key returns the default but does not add it.
      if (!dictionary.TryGetValue(key, out value))
      {
        return defaultValue;
      }
      return value;
    }

    public static TValue GetOrCreateValue<TKey, TValue>(this IDictionary<TKey, TValue> dictionary,
                                                        TKey key, Func<TValue> valueCreator)
    {
      TValue value;
      if (!dictionary.TryGetValue(key, out value))
      {
        // The creator runs only on a miss; its value is stored, so later calls with that key reuse
        // it.
        value = valueCreator();
        dictionary.Add(key, value);
      }
      return value;
    }

    public static IEnumerable<TResult> CheckedZip<TFirst, TSecond, TResult>(this IEnumerable<TFirst> first, IEnumerable<TSecond> second, Func<TFirst, TSecond, TResult> mapper)
    {
      AdvancedGuard.CheckValuesNotNull(first, second, mapper);
      // Both sequences are read fully before the length check, and the ArgumentException is raised
      // at call time, not on enumeration.
      TFirst[] arrayFirst = first.ToArray();
      TSecond[] arraySecond = second.ToArray();

      if (arrayFirst.Length != arraySecond.Length)
      {
        throw new ArgumentException("Given sequences must be of same length");
      }

      return arrayFirst.Zip(arraySecond, mapper);
    }

    /// <summary>
    /// This is an iterator, so the null check and all work are deferred until enumeration. Output
    /// stops at the shorter sequence.
    /// </summary>
    public static IEnumerable<TResult> Zip<TFirst, TSecond, TResult>(this IEnumerable<TFirst> first, IEnumerable<TSecond> second, Func<TFirst, TSecond, TResult> mapper)
    {
      AdvancedGuard.CheckValuesNotNull(first, second, mapper);

      using (IEnumerator<TSecond> enumSecond = second.GetEnumerator())
        using (IEnumerator<TFirst> enumFirst = first.GetEnumerator())
        {
          while (enumFirst.MoveNext())
          {
            var itemFirst = enumFirst.Current;
            if (!enumSecond.MoveNext())
            {
              break;
            }
            var itemSecond = enumSecond.Current;
            yield return mapper(itemFirst, itemSecond);
          }
        }
    }

    public static IEnumerable<T> Shuffle<T>(this IEnumerable<T> sequence)
    {
      // Each item gets a random key and is sorted by it. Because the query is deferred, every
      // enumeration draws new keys and can yield a different order.
      var random = new Random();
      return sequence.Select(item => new { item, random = random.Next() })
        .OrderBy(item => item.random)
        .Select(item => item.item);
    }
  }
}
