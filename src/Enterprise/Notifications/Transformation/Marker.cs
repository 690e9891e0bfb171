/*
 * Pair of non-empty delimiters that open and close a placeholder; PercentMarker uses "%" for both
 * ends, as in %NAME%.
 */
using Enterprise.Common;

namespace Enterprise.Notifications.Transformation
{
  public sealed class Marker
  {
    public static readonly Marker PercentMarker = new Marker("%", "%");

    public Marker(string head, string tail)
    {
      Guard.CheckNotEmpty(head, "head");
      Guard.CheckNotEmpty(tail, "tail");

      Head = head;
      Tail = tail;
    }

    public string Head { get; private set; }

    public string Tail { get; private set; }
  }
}
