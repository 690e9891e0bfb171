/*
 * Token for a platform line break; it writes Environment.NewLine through AppendLine and ignores
 * the provider.
 */
using System.Text;

namespace Enterprise.Notifications.Transformation
{
  public sealed class NewLineToken : Token
  {
    public NewLineToken()
      : base(Constants.NewLine)
    {
    }

    public override void AppendValue(StringBuilder sb, IEntityValueProvider provider)
    {
      sb.AppendLine();
    }
  }
}
