/*
 * Supplies SERVER_NAME from the DNS host name and PRODUCT_NAME from the resource provider, in
 * front of a base provider. The parameterless constructor ends the chain with
 * DefaultEntitiesProvider and an EmptyResourceProvider.
 */
using System;
using System.Collections.Generic;
using System.Net;
using Enterprise.Common;
using Enterprise.Common.Localizing;

namespace Enterprise.Notifications.Providers
{
  public sealed class EnvironmentEntityProvider : EntityProviderBase
  {
    private const string ProductName = "PRODUCT_NAME";
    private const string ServerName = "SERVER_NAME";

    public EnvironmentEntityProvider(IEntityValueProvider baseProvider, IResourceProvider resourceProvider)
      : base(baseProvider, GetEntityValues(resourceProvider))
    {
    }

    public EnvironmentEntityProvider()
      : this(new DefaultEntitiesProvider(), new EmptyResourceProvider())
    {
    }

    private static IDictionary<string, Func<string>> GetEntityValues(IResourceProvider resourceProvider)
    {
      AdvancedGuard.CheckValuesNotNull(resourceProvider);

      var dictionary = new Dictionary<string, Func<string>>();
      // The lambdas defer both lookups, so each GetValue call reads the host name or product name
      // afresh.
      dictionary.Add(ServerName, () => Dns.GetHostName());
      dictionary.Add(ProductName, () => resourceProvider.GetString_Common_ProductName());

      return dictionary;
    }
  }
}
