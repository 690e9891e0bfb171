/*
 * Placeholder token; its name is looked up in the value provider, and the value replaces it in the
 * output.
 */
using System.Text;

namespace Enterprise.Notifications.Transformation
{
  internal sealed class TemplateToken : Token
  {
    public TemplateToken(string value)
      : base(value)
    {
    }

    public override void AppendValue(StringBuilder sb, IEntityValueProvider provider)
    {
      sb.Append(provider.GetValue(this.Value));
    }
  }
}
