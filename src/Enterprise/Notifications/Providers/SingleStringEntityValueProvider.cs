/*
 * Exposes one named entity with a fixed string value, optionally in front of a base provider, and
 * returns that value unchanged.
 */
using Enterprise.Common;

namespace Enterprise.Notifications.Providers
{
  public class SingleStringEntityValueProvider : SingleEntityValueProvider<string>
  {
    private readonly string _entityName;

    public SingleStringEntityValueProvider(IEntityValueProvider baseValueProvider, string entityName, string entityValue)
      : base(baseValueProvider, entityValue)
    {
      AdvancedGuard.CheckValuesNotNull(entityValue);
      Guard.CheckNotEmpty(entityName, "entityName");

      _entityName = entityName;
    }

    /// <summary>
    /// With no base provider, every name other than this entity is unresolvable.
    /// </summary>
    public SingleStringEntityValueProvider(string entityName, string entityValue)
      : base(entityValue)
    {
      AdvancedGuard.CheckValuesNotNull(entityValue);
      Guard.CheckNotEmpty(entityName, "entityName");

      _entityName = entityName;
    }

    /// <summary>
    /// The base class compares each requested name with this one using ordinal, case-sensitive
    /// string equality.
    /// </summary>
    protected override string TemplateName
    {
      get { return _entityName; }
    }

    protected override string GetTemplateValue(string valueSource)
    {
      return valueSource;
    }
  }
}
