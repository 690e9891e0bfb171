using System;

namespace Enterprise.Configuration.ClientHolder.Interfaces
{
	/// <summary>
	/// <see cref="IConfigurationManager"/> extension methods.
	/// </summary>
	public static class ConfigurationManagerExtension
	{
		/// <summary>
		/// Load the configuration for the given type. The type is the one to use with the <see cref="ISubsetsCatalog"/>.
		/// </summary>
		public static T Load<T>(this IConfigurationManager configurationManager)
		{
			Common.AdvancedGuard.CheckValuesNotNull(configurationManager);

			return (T)configurationManager.Load(typeof(T));
		}

		/// <summary>
		/// Load, change and save in one call; the subset is saved even if the delegate changes
		/// nothing.
		/// </summary>
		public static void Modify<T>(this IConfigurationManager configurationManager, Action<T> modifySubset)
		{
			// Unlike Load, there is no null check here, but Load performs one on the same
			// argument.
			var subset = configurationManager.Load<T>();
			modifySubset(subset);
			configurationManager.Save(subset);
		}
	}
}
