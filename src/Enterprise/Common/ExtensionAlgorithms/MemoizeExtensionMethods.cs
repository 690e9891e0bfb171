using System;
using System.Collections.Generic;
using Enterprise.Common.Threading;

namespace Enterprise.Common.ExtensionAlgorithms
{
  /// <summary>
  /// Provides container for memorizing function result as fast as posible.
  /// </summary>
  public static class MemoizeExtensionMethods
  {
    /// <summary>
    /// Provides support for memorizing function result that has no input parameters.
    /// </summary>
    /// <typeparam name="TResult">Return type of function.</typeparam>
    /// <param name="func">Source function.</param>
    /// <returns>Memorizing version of the function.</returns>
    public static Func<TResult> Memoize<TResult>(this Func<TResult> func)
    {
      AdvancedGuard.CheckValuesNotNull(func);
      // One guard per memoized function; the first call runs func while holding it, so concurrent
      // first callers wait and func runs once.
      var concurrenceGuard = new ConcurrenceGuard();
      bool isResultCalculated = false;
      TResult result = default(TResult);
      return () =>
             {
               using (concurrenceGuard.Guard())
               {
                 // A separate flag is needed because default(TResult) may be a legitimate result.
                 // If func throws, the flag stays false and the next call retries.
                 if (!isResultCalculated)
                 {
                   result = func();
                   isResultCalculated = true;
                 }
                 return result;
               }
             };
    }

    /// <summary>
    /// Provides support for memorizing function result that has one input parameter.
    /// </summary>
    /// <typeparam name="TKey">Input parameter of the function.</typeparam>
    /// <typeparam name="TResult">Return type of function.</typeparam>
    /// <param name="func">Source function.</param>
    /// <returns>Memorizing version of the function.</returns>
    public static Func<TKey, TResult> Memoize<TKey, TResult>(this Func<TKey, TResult> func)
    {
      Guard.CheckNotNull(func, "func");

      // The cache grows with every distinct key and is never trimmed. A null key makes Dictionary
      // throw.
      Dictionary<TKey, TResult> cache = new Dictionary<TKey, TResult>();
      var concurrenceGuard = new ConcurrenceGuard();
      return key =>
             {
               using (concurrenceGuard.Guard())
               {
                 TResult result;
                 if (!cache.TryGetValue(key, out result))
                 {
                   // func runs inside the guard, so calls for different keys are serialized while
                   // any result is being computed.
                   return cache[key] = func(key);
                 }
                 return result;
               }
             };
    }

    /// <summary>
    /// Provides high performance concurrent memorizing of simple functions.
    /// </summary>
    /// <typeparam name="TKey">Input function parameter type.</typeparam>
    /// <typeparam name="TResult">Output function parameter type.</typeparam>
    /// <param name="func">Source function.</param>
    /// <returns>Memorized function.</returns>
    public static Func<TKey, TResult> MemoizeConcurrent<TKey, TResult>(this Func<TKey, TResult> func)
    {
      Guard.CheckNotNull(func, "func");

      var memoizer = new ConcurrentMemoizer<TKey, TResult>();
      // Each call to MemoizeConcurrent creates its own memoizer, so separately memoized copies of
      // one func share no results.
      return (key) => memoizer.GetValue(key, func);
    }
  }
}
