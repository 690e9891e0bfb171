/*
 * Explicit storage provider that accepts only subset types whose description carries
 * ExplicitlyStoredSubsetTrait, turning a request for any other type into a NotSupportedException
 * naming the type.
 */
namespace Common.Configuration
{
	using System;
	using System.Collections.Generic;

	using Common.Configuration.SubsetsInformation;
	using Common.Configuration.SubsetsInformation.Traits;

	using Enterprise.Common;
	using Enterprise.Configuration.Storage;

	public class TraitBasedExplicitStorageFactoryProvider : ExplicitStorageFactoryProvider
	{
		private readonly ISubsetDescriptionProvider _subsetDescriptionProvider;
		
		public TraitBasedExplicitStorageFactoryProvider(IEnumerable<ISubsetStorage> storages, ISubsetDescriptionProvider subsetDescriptionProvider)
			:	base(storages)
		{
			AdvancedGuard.CheckValuesNotNull(subsetDescriptionProvider);

			_subsetDescriptionProvider = subsetDescriptionProvider;
		}

		public override bool CanHandleSubsetType(Type settingsType)
		{
			// Routing depends only on the trait in the type's description, so adding or removing
			// that trait moves the type into or out of explicit storage.
			return _subsetDescriptionProvider.Find(settingsType).HasTrait<ExplicitlyStoredSubsetTrait>();
		}

		protected override void CheckSettingsType(Type settingsType)
		{
			Guard.CheckTrue<NotSupportedException>(CanHandleSubsetType(settingsType), () => new NotSupportedException(string.Format("Type {0} has no explicitly stored trait.", settingsType.FullName)));
		}
	}
}
