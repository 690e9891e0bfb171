/*
 * Base for providers whose own delegate values are consulted first, then the environment entities
 * for server and product name, then the given base provider.
 */
using System;
using System.Collections.Generic;
using Enterprise.Common.Localizing;

namespace Enterprise.Notifications.Providers
{
  public abstract class CommonInformationEntityProviderBase : EntityProviderBase
  {
    protected CommonInformationEntityProviderBase(IEntityValueProvider baseProvider, IResourceProvider resourceProvider, IDictionary<string, Func<string>> values)
      : base(new EnvironmentEntityProvider(baseProvider, resourceProvider), values)
    {
    }
  }
}
