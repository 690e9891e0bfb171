/*
 * Wraps another configuration manager so that loading or saving a subset whose type carries
 * ObsoleteAttribute fails with ArgumentException before the wrapped manager is called; everything
 * else passes straight through after null checks.
 */
namespace Common.Configuration
{
	using System;

	using Enterprise.Configuration;
	using Enterprise.Configuration.ClientHolder.Interfaces;


	using Enterprise.Common;
	using Enterprise.Common.Helpers;

	public class CheckingObsoleteConfigurationManager : IConfigurationManager
	{
		private readonly IConfigurationManager _wrappedConfigurationManager;
		private readonly Type _typeOfAbsoleteAttribute = typeof(ObsoleteAttribute);

		public CheckingObsoleteConfigurationManager(IConfigurationManager configurationManager)
		{
			AdvancedGuard.CheckValuesNotNull(configurationManager);
			_wrappedConfigurationManager = configurationManager;
		}

		public object Load(Type subsetInterface)
		{
			AdvancedGuard.CheckValuesNotNull(subsetInterface);
			ThrowExceptionIfTypeHasObsoleteSubsetAttribute(subsetInterface);
			return _wrappedConfigurationManager.Load(subsetInterface);
		}

		public void Save(object subset)
		{
			AdvancedGuard.CheckValuesNotNull(subset);
			// Save checks the object's runtime type, not a subset interface as Load does.
			var subsetType = subset.GetType();
			ThrowExceptionIfTypeHasObsoleteSubsetAttribute(subsetType);
			_wrappedConfigurationManager.Save(subset);
		}

		private void ThrowExceptionIfTypeHasObsoleteSubsetAttribute(Type subsetInterface)
		{
			if (ReflectionHelper.HasAttribute(subsetInterface, _typeOfAbsoleteAttribute))
			{
				// The parameter name is reported as subsetInterface even when the check comes from
				// Save.
				throw new ArgumentException("Subset interface type " + subsetInterface.Name + " is obsolete", "subsetInterface");
			}
		}
	}
}
