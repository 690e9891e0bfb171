/*
 * Resets one subset to its defaults: resolves the subset interface type from its name, asks the
 * instantiator for a default instance, lets subscribers of ResettingSubsetToDefaultValues see it,
 * then saves it through the configuration manager.
 */
using System;
using Enterprise.Common;
using Enterprise.Configuration.ClientHolder.Interfaces;
using Enterprise.Configuration.Validation;

namespace Enterprise.Configuration.DefaultValues
{
	public sealed class ResetterSubsetToDefaultValues : IResetterSubsetToDefaultValues
	{
		private readonly ISubsetInstantiator _subsetInstantiator;
		private readonly IConfigurationManager _configurationManager;

		public ResetterSubsetToDefaultValues(
			ISubsetInstantiator subsetInstantiator,
			IConfigurationManager configurationManager)
		{
			AdvancedGuard.CheckValuesNotNull(new {subsetInstantiator, configurationManager});

			_subsetInstantiator = subsetInstantiator;
			_configurationManager = configurationManager;
		}

		public void ResetSubsetToDefaultValues(string subsetInterfaceTypeName)
		{
			AdvancedGuard.CheckValuesNotNull(new {subsetInterfaceTypeName});

			// Passing true makes an unresolvable name throw instead of yielding null.
			var type = Type.GetType(subsetInterfaceTypeName, true);
			var defaultValue =
				Guard.GetNotNull(
					_subsetInstantiator.CreateDefaultSubset(type),
					() => new ContractViolationException("_subsetInstantiator.CreateDefaultSubset should always return a non-null reference."));

			// Raised before Save, so handlers can inspect or adjust the default instance that gets
			// persisted.
			ResettingSubsetToDefaultValues.Invoke(defaultValue);

			_configurationManager.Save(defaultValue);
		}

		/// <summary>
		/// Starts with a no-op handler so the Invoke above has a target when nobody has subscribed.
		/// </summary>
		public event Action<object> ResettingSubsetToDefaultValues = Actions.DoNothing;
	}
}
