/*
 * Raises MaxItemsInObjectGraph to int.MaxValue on each operation of the contract that has a
 * DataContractSerializerOperationBehavior; operations without one are left unchanged.
 */
using System.ServiceModel.Description;

namespace Enterprise.Common.Aop
{
	public static class ContractDescriptionConfigurator
	{
		public static void SetMaxItemsInObjectGraphToMaxValue(ContractDescription contractDescription)
		{
			foreach (OperationDescription operationDescription in contractDescription.Operations)
			{
				DataContractSerializerOperationBehavior behavior = operationDescription.Behaviors.Find<DataContractSerializerOperationBehavior>() as DataContractSerializerOperationBehavior;

				if (behavior != null)
				{
					behavior.MaxItemsInObjectGraph = int.MaxValue;
				}
			}
		}
	}
}
