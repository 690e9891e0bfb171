/*
 * Wraps a CustomEntitiesProvider built from the derived class's delegate dictionary and base
 * provider. It adds non-empty name checks before passing both lookups to it.
 */
using System;
using System.Collections.Generic;
using Enterprise.Common;

namespace Enterprise.Notifications.Providers
{
  public abstract class EntityProviderBase : IEntityValueProvider
  {
    private readonly CustomEntitiesProvider _customProvider;

    protected EntityProviderBase(IEntityValueProvider baseProvider, IDictionary<string, Func<string>> values)
    {
      Guard.CheckNotNull(baseProvider, "baseProvider");
      Guard.CheckNotNull(values, "values");

      // The dictionary is held by reference, so later changes the caller makes to it show up in
      // lookups.
      _customProvider = new CustomEntitiesProvider(baseProvider, values);
    }

    public bool CanGetValue(string entityName)
    {
      Guard.CheckNotEmpty(entityName, "entityName");

      return _customProvider.CanGetValue(entityName);
    }

    public string GetValue(string entityName)
    {
      Guard.CheckNotEmpty(entityName, "entityName");

      return _customProvider.GetValue(entityName);
    }
  }
}
