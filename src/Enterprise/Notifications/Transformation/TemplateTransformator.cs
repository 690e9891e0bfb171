/*
 * Expands a template by tokenizing it with the marker and appending each token's output in order;
 * PercentTemplateTransformator is the shared instance for %NAME% placeholders.
 */
using System.Text;
using Enterprise.Common;

namespace Enterprise.Notifications.Transformation
{
  public sealed class TemplateTransformator : ITemplateTransformator
  {
    public static readonly TemplateTransformator PercentTemplateTransformator = new TemplateTransformator(Marker.PercentMarker);

    private readonly Marker _marker;

    public TemplateTransformator(Marker marker)
    {
      _marker = Guard.GetNotNull(marker, "marker");
    }

    public string Transform(string templateText, IEntityValueProvider valueProvider)
    {
      Guard.CheckNotEmpty(templateText, "templateText");
      Guard.CheckNotNull(valueProvider, "valueProvider");

      var sb = new StringBuilder();
      // A new enumerator per call keeps concurrent Transform calls from sharing cursor state.
      // Example: "Hi %N%" yields TextToken "Hi " and then TemplateToken "N".
      foreach (var token in new TokenEnumerator(templateText, _marker))
      {
        token.AppendValue(sb, valueProvider);
      }

      return sb.ToString();
    }
  }
}
