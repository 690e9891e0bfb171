/*
 * Base for template pieces; each holds its non-empty source text and writes its own expansion into
 * a shared StringBuilder.
 */
using System.Text;
using Enterprise.Common;

namespace Enterprise.Notifications.Transformation
{
  public abstract class Token
  {
    private readonly string _value;

    protected Token(string value)
    {
      Guard.CheckNotEmpty(value, "value");

      _value = value;
    }

    public string Value
    {
      get
      {
        return _value;
      }
    }

    public abstract void AppendValue(StringBuilder sb, IEntityValueProvider provider);
  }
}
