/*
 * Lazily yields every integer from lowerBound to upperBound inclusive; empty when lowerBound is
 * greater.
 */
using System.Collections.Generic;

namespace Enterprise.Common.ExtensionAlgorithms
{
  public static class IntExtensions
  {
    public static IEnumerable<int> Through(this int lowerBound, int upperBound)
    {
      for (var i = lowerBound; i <= upperBound; i++)
      {
        yield return i;
      }
    }
  }
}
