using System;
using System.Collections.Generic;

namespace Enterprise.Common.ExtensionAlgorithms
{
  public static class ComparersExtentions
  {
    #region Private members

    #region Nested type: EqualityComparerBasedOnComparerFunctor

    /// <summary>
    /// Adapts an equality delegate into an IEqualityComparer. Two nulls are equal, and a null is
    /// never equal to a non-null value.
    /// </summary>
    private sealed class EqualityComparerBasedOnComparerFunctor<T> : IEqualityComparer<T>
      where T : class
    {
      private readonly Func<T, T, bool> _equalityTester;

      public EqualityComparerBasedOnComparerFunctor(Func<T, T, bool> equalityTester)
      {
        _equalityTester = equalityTester;
      }

      #region IEqualityComparer Members

      public bool Equals(T x, T y)
      {
        // The tester is called only when both are non-null, so it need not handle nulls.
        if (x != null && y != null)
        {
          return _equalityTester(x, y);
        }
        else
        {
          return object.ReferenceEquals(x, y);
        }
      }

      /// <summary>
      /// It must be 1. All items belongs to the same dictionary bucket, because 
      /// the result would be logically incorrect otherwise. 
      /// </summary>
      /// <param name="obj">Item.</param>
      /// <returns>Hash code.</returns>
      public int GetHashCode(T obj)
      {
        // A constant hash is the only one consistent with an arbitrary equality delegate: items
        // the tester deems equal must share a hash, and nothing about the tester is known.
        return 1;
      }

      #endregion
    }

    #endregion

    #endregion
   
    /// <summary>
    /// Constructs dictionary hostile equality comparer. 
    /// Please be aware, that that comparer slows down dictionary O(n) operations to O(n*n) operations
    /// as it uses only one bucket in the hash.
    /// </summary>
    /// <param name="equalityTester">Equality tester to use as comparer. </param>
    /// <returns>Dictionary hostile equality comparer.</returns>
    public static IEqualityComparer<T> ToDictionaryHostileEqualityComparer<T>(this Func<T, T, bool> equalityTester)
      where T : class
    {
      // The tester is stored as given; the comparer's results are only as consistent as the tester
      // itself.
      AdvancedGuard.CheckValuesNotNull(equalityTester);
      return new EqualityComparerBasedOnComparerFunctor<T>(equalityTester);
    }
  }
}
