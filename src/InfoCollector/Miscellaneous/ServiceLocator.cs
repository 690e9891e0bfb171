/*
 * Keeps one process-wide service instance per type, keyed by the generic argument given at
 * registration. Registration, lookup and removal each fail through Guard when the type is already
 * present or is missing.
 */
using System.Collections.Generic;
using Enterprise.Common;

namespace InfoCollector.Miscellaneous
{
    public static class ServiceLocator
    {
        #region fields

        /// <summary>
        /// Keyed by typeof(TService), not by the instance's runtime type, so a service registered
        /// as an interface must be located by that same interface.
        /// </summary>
        private static readonly Dictionary<System.Type, object> RegisteredServices = new Dictionary<System.Type, object>();
        #endregion

        #region methods

        public static void RegisterService<TService>(TService service) where TService : class
        {
            Guard.CheckNotNull(service, "service");

            Guard.CheckTrue(!RegisteredServices.ContainsKey(typeof(TService)), "Service " + typeof(TService) + " is already registered. Unregister it first.");

            // Add is safe because we check it doesn't exist above.
            RegisteredServices.Add(typeof(TService), service);
        }

        public static void UnregisterService<TService>() where TService : class
        {
            Guard.CheckTrue(RegisteredServices.ContainsKey(typeof(TService)), "Service " + typeof(TService) + " has not been registered.");

            // Remove is safe because we check it exists above.
            RegisteredServices.Remove(typeof(TService));
        }

        public static TService LocateService<TService>() where TService : class
        {
            Guard.CheckTrue(RegisteredServices.ContainsKey(typeof(TService)), "Service " + typeof(TService) + " has not been registered.");

            // The cast cannot fail, since only RegisterService adds entries and it stores each
            // instance under its own TService key.
            return (TService)RegisteredServices[typeof(TService)];
        }
        #endregion
    }
}
