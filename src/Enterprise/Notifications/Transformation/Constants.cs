/*
 * Shared literals for the tokenizer: the platform line break and the doubled quote sequence.
 */
using System;

namespace Enterprise.Notifications.Transformation
{
  internal static class Constants
  {
    public static readonly string NewLine = Environment.NewLine;
    public static readonly string Quotes = "\"\"";
  }
}
