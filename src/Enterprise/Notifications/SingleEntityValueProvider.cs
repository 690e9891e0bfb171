/*
 * Abstract provider that answers exactly one entity name, the derived class's TemplateName, by
 * converting a stored source object through GetTemplateValue. Every other name goes to a base
 * provider. Without a base provider, a private dead-end provider that resolves nothing ends the
 * chain.
 */
using System;
using Enterprise.Common;

namespace Enterprise.Notifications
{
  public abstract class SingleEntityValueProvider<TSource> : IEntityValueProvider
    where TSource : class
  {
    private readonly IEntityValueProvider _baseProvider;
    private readonly TSource _valueSource;

    protected abstract string TemplateName { get; }

    protected abstract string GetTemplateValue(TSource valueSource);

    protected SingleEntityValueProvider(TSource valueSource)
      : this(new DeadEndValueProvider(), valueSource)
    {
    }

    protected SingleEntityValueProvider(IEntityValueProvider baseProvider, TSource valueSource)
    {
      AdvancedGuard.CheckValuesNotNull(baseProvider, valueSource);

      _baseProvider = baseProvider;
      _valueSource = valueSource;
    }

    public bool CanGetValue(string entityName)
    {
      Guard.CheckNotEmpty(entityName, "entityName");

      // Own name is checked first, so a base entity with the same name is never reached.
      return entityName == TemplateName || _baseProvider.CanGetValue(entityName);
    }

    public string GetValue(string entityName)
    {
      // Names that CanGetValue rejects fail here with InvalidOperationException before either
      // branch runs.
      Guard.CheckTrue<InvalidOperationException>(CanGetValue(entityName), () => new InvalidOperationException("can't provide value for this entity: " + entityName));

      return entityName == TemplateName
               ? GetTemplateValue(_valueSource)
               : _baseProvider.GetValue(entityName);
    }

    /// <summary>
    /// Chain terminator: it claims no names, so GetValue is guarded from reaching its
    /// NotSupportedException.
    /// </summary>
    private sealed class DeadEndValueProvider : IEntityValueProvider
    {
      public bool CanGetValue(string entityName)
      {
        return false;
      }

      public string GetValue(string entityName)
      {
        throw new NotSupportedException();
      }
    }
  }
}
