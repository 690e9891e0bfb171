/*
 * Resolves entity names from a dictionary of value delegates first and falls back to a base
 * provider for any other name. Delegates run on each GetValue call, so their values are computed
 * on demand.
 */
using System;
using System.Collections.Generic;
using Enterprise.Common;

namespace Enterprise.Notifications.Providers
{
  public sealed class CustomEntitiesProvider : IEntityValueProvider
  {
    private readonly IEntityValueProvider _baseProvider;
    private readonly IDictionary<string, Func<string>> _valueProviders;

    public CustomEntitiesProvider(IEntityValueProvider baseProvider, IDictionary<string, Func<string>> valueProviders)
    {
      _baseProvider = Guard.GetNotNull(baseProvider, "baseProvider");
      _valueProviders = Guard.GetNotNull(valueProviders, "valueProviders");
    }

    public bool CanGetValue(string entityName)
    {
      return _valueProviders.ContainsKey(entityName) || _baseProvider.CanGetValue(entityName);
    }

    public string GetValue(string entityName)
    {
      Guard.CheckNotEmpty(entityName, "entityName");

      Func<string> providerProperty;

      // A dictionary entry shadows a base-provider entity of the same name; the base provider is
      // consulted only on a miss.
      return _valueProviders.TryGetValue(entityName, out providerProperty)
        ? providerProperty()
        : _baseProvider.GetValue(entityName);
    }
  }
}
