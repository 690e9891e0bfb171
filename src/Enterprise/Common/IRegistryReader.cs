/*
 * Tries to read a registry value, reporting success through the return value and the value through
 * an out parameter.
 */
namespace Enterprise.Common
{
    public interface IRegistryReader
    {
        bool TryReadValue(string keyPath, string valueName, out object value);
    }
}
