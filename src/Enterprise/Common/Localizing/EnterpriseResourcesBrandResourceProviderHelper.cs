/*
 * Extension methods on IResourceProvider that each fetch one fixed string resource by key. Every
 * method takes the same two steps: it rejects a null provider with ArgumentNullException, then
 * calls GetResource with its own key and casts the result to string. The methods share no state
 * and need no call order, so each can be used on its own.
 */
using System;

using Enterprise.BrandResources.Properties;

namespace Enterprise.Common.Localizing
{
	/// <summary>
	/// Because these are extension methods, provider.GetString_X() compiles even when provider is
	/// null, which is why each method checks the receiver itself before using it.
	/// </summary>
	public static class EnterpriseResourcesBrandResourceProviderHelper
	{
#region Extensions

        public static string GetString_AdminConsole_ConnectionToServerFailedMessage(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) 
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // The explicit cast throws InvalidCastException if the stored object is not a string,
            // while a null resource passes the cast and is returned as null.
            var operationResult = (string)resourceProvider.GetResource("AdminConsole_ConnectionToServerFailedMessage");
            
            return operationResult;
        }

        public static string GetString_Bootstrapper_Copyright_Text(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) 
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var operationResult = (string)resourceProvider.GetResource("Bootstrapper_Copyright_Text");
            
            return operationResult;
        }

        public static string GetString_Common_ProductName(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) 
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var operationResult = (string)resourceProvider.GetResource("Common_ProductName");
            
            return operationResult;
        }

        public static string GetString_Licensing_CantRegKeyBlacklisted(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) 
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var operationResult = (string)resourceProvider.GetResource("Licensing_CantRegKeyBlacklisted");
            
            return operationResult;
        }

        public static string GetString_Licensing_KeyExpiredBeforeUpdateDate(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) 
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var operationResult = (string)resourceProvider.GetResource("Licensing_KeyExpiredBeforeUpdateDate");
            
            return operationResult;
        }

        public static string GetString_Update_InternetSource(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) 
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            var operationResult = (string)resourceProvider.GetResource("Update_InternetSource");
            
            return operationResult;
        }

        public static string GetString_Updater_DnsCantResolveName(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null) 
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // Each key is the method name without its GetString_ prefix; a method added here
            // should keep that pairing so its name still tells which entry it reads.
            var operationResult = (string)resourceProvider.GetResource("Updater_DnsCantResolveName");
            
            return operationResult;
        }

#endregion
	}
}
