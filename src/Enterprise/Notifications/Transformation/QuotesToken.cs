/*
 * Token for the doubled quote sequence in a template; it collapses the two quote characters into
 * one in the output.
 */
using System.Text;

namespace Enterprise.Notifications.Transformation
{
  public sealed class QuotesToken : Token
  {
    private const string Quotes = "\"";

    public QuotesToken()
      : base(Constants.Quotes)
    {
    }

    public override void AppendValue(StringBuilder sb, IEntityValueProvider provider)
    {
      sb.Append(Quotes);
    }
  }
}
