using System;
using Configuration.SecurityForExchange.Antispam.BusinessRules;
using Configuration.SecurityForExchange.Antivirus;
using Enterprise.Common;
using Enterprise.Configuration;
using Enterprise.Configuration.DefaultValues;
using Enterprise.Configuration.Subsets.Antivirus;

namespace Configuration.SecurityForExchange
{
	/// <summary>
	/// Using this stupid workaround is the simplest way to support resetter to default values
	///   when value has been specified for subset in SubsetsBuilder, so ExtensibleBuilder will not use
	///   resetters.
	///   As a result - we could not hasten with upgrading to new API and should use workaround.
	/// </summary>
	public class ResettingSubsetsAdhocDefaultValuesWorkaround
	{
		public ResettingSubsetsAdhocDefaultValuesWorkaround(ResetterSubsetToDefaultValues resetterSubsetToDefaultValues)
		{
			AdvancedGuard.CheckValuesNotNull(resetterSubsetToDefaultValues);

			// The handler is static, so this subscription keeps no reference to this object; every
			// subset being reset passes through AdjustSubsetIfNeeded.
			resetterSubsetToDefaultValues.ResettingSubsetToDefaultValues += AdjustSubsetIfNeeded;
		}

		/// <summary>
		/// A subset that implements several of these interfaces gets every matching adjustment, in
		/// this order, so protection is switched back on after a reset.
		/// </summary>
		private static void AdjustSubsetIfNeeded(object subset)
		{
			TryToAdjustSubset<IVsapiSubset>(
				subset,
				vsapiSubset => vsapiSubset.Enabled = true);

			TryToAdjustSubset<IAntivirusGeneralSettings>(
				subset,
				generalSettings => generalSettings.ProtectionEnabled = true);

			TryToAdjustSubset<IAntispamGeneralSettings>(
				subset,
				generalSettings => generalSettings.ProtectionEnabled = true);
		}

		private static void TryToAdjustSubset<TSubset>(
			object subset,
			Action<TSubset> subsetAdjuster)
			where TSubset : class
		{
			// A null subset, or one of any other type, is left unchanged.
			var convertedSubset = subset as TSubset;
			if (convertedSubset != null)
				subsetAdjuster(convertedSubset);
		}
	}
}
