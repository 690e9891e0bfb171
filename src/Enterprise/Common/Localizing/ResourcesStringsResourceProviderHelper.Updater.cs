/*
 * Extension methods that read updater message strings from a resource provider by fixed resource
 * names, each throwing ArgumentNullException for a null provider. Three return the resource text
 * unchanged. The update-failure method fills a template by replacing its ##errorMessage## and
 * ##updatingSettings## markers.
 */
using System;

namespace Enterprise.Common.Localizing
{
	// Ms recommended the usage of static extensions for strong typing
	// instead of functions in poco classes
	public static partial class ResourcesStringsResourceProviderHelper
	{
		public static string GetString_Updater_Is_Base_Distributor(
			this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			// The cast throws InvalidCastException if the resource is not a string; a null
			// resource comes back as null.
			var format = (string)resourceProvider
				.GetResource("Updater_Is_Base_Distributor");
			return format;
		}

		public static string GetString_Updater_OnlyLocalServerWillBeUpdatedWarning(
			this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			var format = (string)resourceProvider
				.GetResource("Updater_OnlyLocalServerWillBeUpdatedWarning");
			return format;
		}

		public static string GetString_Updater_UnhandledException(
			this IResourceProvider resourceProvider)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			var format = (string)resourceProvider
				.GetResource("Updater_UnhandledException");
			return format;
		}

		public static string GetString_Updater_UpdateOperationFailed(
			this IResourceProvider resourceProvider,
			string errorMessage,
			string updatingSettings)
		{
			if (resourceProvider == null)
			{
				throw new ArgumentNullException("resourceProviders!");
			}
			string format = (string)resourceProvider.GetResource(
				"Updater_UpdateOperationFailed");
			// For example, the template "Failed: ##errorMessage##" with "timeout" gives "Failed:
			// timeout"; every occurrence of a marker is replaced, and a marker missing from the
			// template has no effect.
			string formatted = format
				.Replace("##errorMessage##", errorMessage)
				.Replace("##updatingSettings##", updatingSettings);
			return formatted;
		}
	}
}
