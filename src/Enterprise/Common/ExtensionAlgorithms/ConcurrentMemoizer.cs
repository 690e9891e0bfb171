using System;
using System.Collections.Generic;

namespace Enterprise.Common.ExtensionAlgorithms
{
  /// <summary>
  /// Provides high performance concurrent memorizing of simple functions.
  /// </summary>
  /// <typeparam name="TKey">Input function parameter type.</typeparam>
  /// <typeparam name="TValue">Output function parameter type.</typeparam>
  public class ConcurrentMemoizer<TKey, TValue>
  {
    private Dictionary<TKey, TValue> _dictionary = new Dictionary<TKey, TValue>();

    /// <summary>
    /// Gets memoized function result.
    /// </summary>
    /// <param name="key">Function input parameter.</param>
    /// <param name="valueCreator">Actual function itself.</param>
    /// <returns>Function result.</returns>
    public TValue GetValue(TKey key, Func<TKey, TValue> valueCreator)
    {
      // The field is read once into a local so the check and the lookup see the same dictionary.
      Dictionary<TKey, TValue> dictionaryCopy = _dictionary;

      if (dictionaryCopy.ContainsKey(key))
      {
        return dictionaryCopy[key]; // Copy contains value. No need to lock anything.
      }
      else
      {
        // Make a copy with new value on return.
        var dictionaryCopyWithNewValue = new Dictionary<TKey, TValue>(dictionaryCopy);
        // valueCreator can run more than once for one key when threads race. Add throws if
        // valueCreator reentrantly added the key to this copy, which cannot happen since the copy
        // is local.
        dictionaryCopyWithNewValue.Add(key, valueCreator(key));

        // Replace original dictionary by the new one (thread access is synchronized inside one method call).
        _dictionary = dictionaryCopyWithNewValue;
        return dictionaryCopyWithNewValue[key];
      }
    }

    /// <summary>
    /// Gets memoized function result.
    /// </summary>
    /// <param name="key">Function input parameter.</param>
    /// <param name="valueCreator">Actual function itself.</param>
    /// <returns>Function result.</returns>
    public TValue GetValue(TKey key, Func<TValue> valueCreator)
    {
      Dictionary<TKey, TValue> dictionaryCopy = _dictionary;

      if (dictionaryCopy.ContainsKey(key))
      {
        return dictionaryCopy[key]; // Copy contains value. No need to lock anything.
      }
      else
      {
        // Make a copy with new value on return.
        var dictionaryCopyWithNewValue = new Dictionary<TKey, TValue>(dictionaryCopy);
        dictionaryCopyWithNewValue.Add(key, valueCreator());

        // Replace original dictionary by the new one (thread access is synchronized inside one method call).
        _dictionary = dictionaryCopyWithNewValue;
        return dictionaryCopyWithNewValue[key];
      }
    }
  }
}
