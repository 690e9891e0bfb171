/*
 * Links update notifications to global-list subsets. At construction it finds every described
 * subset that carries GlobalListSubsetTrait. For each one it subscribes so that an update of the
 * generic argument of that subset's interface raises an updated event for the subset type itself.
 */
namespace Common.Configuration {
	using System;
	using System.Linq;
	using Enterprise.Common;
	using Enterprise.Configuration.UpdateNotifications;
	using SubsetsInformation;
	using SubsetsInformation.Traits;

	public class GlobalListSubsetUpdatedEventRiser {
		public GlobalListSubsetUpdatedEventRiser(ISubsetUpdatedEventSource subsetUpdatedEventSource, ISubsetUpdatedEventRaiser subsetUpdatedEventRaiser, ISubsetDescriptionProvider subsetDescriptionProvider) {
			AdvancedGuard.CheckValuesNotNull(new { subsetUpdatedEventSource, subsetUpdatedEventRaiser, subsetDescriptionProvider });
			// Each selected subset type must implement exactly one interface with exactly one
			// generic argument, or Single throws during construction.
			var subsets =
				from subset in subsetDescriptionProvider
				where TraitsHelper.HasTrait<GlobalListSubsetTrait>(subset)
				select new { subset = subset.Type, genericArgument = subset.Type.GetInterfaces().Single().GetGenericArguments().Single() };
			foreach (var subset in subsets) {
				subsetUpdatedEventSource.SubscribeToSubsetUpdatedEvent(subset.genericArgument, () => subsetUpdatedEventRaiser.RaiseSubsetUpdatedEvent(subset.subset));
			}
		}
	}
}
