/*
 * Literal text token copied to the output as is, without consulting the provider.
 */
using System.Text;

namespace Enterprise.Notifications.Transformation
{
  internal sealed class TextToken : Token
  {
    public TextToken(string value)
      : base(value)
    {
    }

    public override void AppendValue(StringBuilder sb, IEntityValueProvider provider)
    {
      sb.Append(this.Value);
    }
  }
}
