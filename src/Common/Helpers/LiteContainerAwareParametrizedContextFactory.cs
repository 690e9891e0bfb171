/*
 * Creates a parametrized Spring application context, then completes lite-container provider
 * registration inside it. The two shorter overloads fill in an empty injected-object dictionary or
 * a null parent, and both delegate to the full overload.
 */
using System.Collections.Generic;
using Enterprise.Common;
using Enterprise.Common.Helpers;
using Enterprise.Common.LiteContainer;
using LiteContainer.Spring;
using Spring.Context;
using Spring.Context.Support;

namespace Common.Helpers
{
  public static class LiteContainerAwareParametrizedContextFactory
  {
    public static AbstractApplicationContext CreateApplicationContext(IApplicationContext parentContext, string sourceResource)
    {
      return CreateApplicationContext(parentContext, sourceResource, new Dictionary<string, object>());
    }

    public static AbstractApplicationContext CreateApplicationContext(string sourceResource, IDictionary<string, object> injectedObjects)
    {
      return CreateApplicationContext(parentContext: null, sourceResource: sourceResource, injectedObjects: injectedObjects);
    }

    public static AbstractApplicationContext CreateApplicationContext(
      IApplicationContext parentContext, string sourceResource, IDictionary<string, object> injectedObjects)
    {
      // parentContext is not checked here; the second overload passes null for it.
      AdvancedGuard.CheckValuesNotNull(new {sourceResource, injectedObjects});
      AbstractApplicationContext context = new Enterprise.Common.Helpers.ParametrizedContextFactory()
        .CreateApplicationContext(parentContext, sourceResource, injectedObjects);

      // The returned dictionary is discarded. The call instantiates every
      // SpringAwareLiteContainerBase singleton, with prototypes excluded and factory objects
      // included, so all of them exist before completion is signalled.
      context.GetObjectsOfType(typeof(SpringAwareLiteContainerBase), false, true);
      // Must come after the instantiation above; it tells the context's
      // ILiteContainerLifeCycleManager that provider registration is complete.
      context.GetObject<ILiteContainerLifeCycleManager>().OnProvidersRegistrationIsComplete();
      return context;
    }
  }
}
