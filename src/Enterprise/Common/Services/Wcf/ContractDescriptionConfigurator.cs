/*
 * Raises the object-graph item limit to int.MaxValue for each operation of the contract that has a
 * DataContractSerializerOperationBehavior. Operations without that behavior are dropped by the
 * null filter and left unchanged.
 */
using System.Linq;
using System.ServiceModel.Description;
using Enterprise.Common.Collections;

namespace Enterprise.Common.Services.Wcf
{
    internal static class ContractDescriptionConfigurator
    {
        public static void SetMaxItemsInObjectGraphToMaxValue(this ContractDescription contractDescription)
        {
            AdvancedGuard.CheckValuesNotNull(contractDescription);
            var operations = contractDescription.Operations;

            var behaviors = operations.Select(operation => operation.Behaviors.Find<DataContractSerializerOperationBehavior>()).Where(behavior => behavior != null);
            behaviors.ForEach(x => x.MaxItemsInObjectGraph = int.MaxValue);
        }
    }
}
