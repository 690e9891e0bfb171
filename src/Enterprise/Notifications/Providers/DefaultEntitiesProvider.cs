/*
 * End of a provider chain that claims every entity name yet throws ArgumentException for any value
 * requested.
 */
using System;

namespace Enterprise.Notifications.Providers
{
  public sealed class DefaultEntitiesProvider : IEntityValueProvider
  {
    public bool CanGetValue(string entityName)
    {
      return true;
    }

    public string GetValue(string entityName)
    {
      throw new ArgumentException(string.Format("Entity with name {0} not found.", entityName));
    }
  }
}
