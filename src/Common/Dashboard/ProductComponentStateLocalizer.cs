/*
 * Builds a map from five ProductComponentState values to their localized dashboard texts. Each
 * text is fetched from the given resource provider on every call, and a new dictionary is returned
 * each time, so callers may change it freely. Any state not added here has no entry, and looking
 * it up through the indexer throws KeyNotFoundException.
 */
using System.Collections.Generic;
using Enterprise.Common.Localizing;

namespace Common.Dashboard
{
  public class ProductComponentStateLocalizer : IEnumLocalizer<ProductComponentState>
  {
    public IDictionary<ProductComponentState, string> GetLocalizedValuesDictionary(IResourceProvider resourceProvider)
    {
      Dictionary<ProductComponentState, string> productComponentStateStrings = new Dictionary<ProductComponentState, string>();
      // Dictionary.Add throws on a duplicate key, so each state can be listed only once.
      productComponentStateStrings.Add(ProductComponentState.NotInstalled, resourceProvider.GetString_Dashboard_ProductComponentStateNotInstalled());
      productComponentStateStrings.Add(ProductComponentState.TurnedOff, resourceProvider.GetString_Dashboard_ProductComponentStateTurnedOff());
      productComponentStateStrings.Add(ProductComponentState.Running, resourceProvider.GetString_Dashboard_ProductComponentStateRunning());
      productComponentStateStrings.Add(ProductComponentState.WorksWithErrors, resourceProvider.GetString_Dashboard_ProductComponentStateWorksWithErrors());
      productComponentStateStrings.Add(ProductComponentState.ImpossibleToInstall, resourceProvider.GetString_Dashboard_ProductComponentStateImpossibleToInstall());
      return productComponentStateStrings;
    }
  }
}
