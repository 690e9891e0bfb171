/*
 * Internal registry persistence for single named values; loading passes the result to a
 * continuation instead of returning it.
 */
using System;
using System.Reflection;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Win32;

namespace Enterprise.Configuration.Storage
{
    internal interface IRegistryValueStorage
    {
        void Store(object value, RegistryKey key, string name);
        void Load(RegistryKey key, string name, PropertyInfo propertyInfo, Action<object> valueLoadedContinuation);
    }
}
