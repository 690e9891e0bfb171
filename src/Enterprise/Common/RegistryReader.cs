/*
 * Reads one registry value by its full key path and treats a null result as not found.
 */
using Microsoft.Win32;

namespace Enterprise.Common
{
  public sealed class RegistryReader : IRegistryReader
  {
    public bool TryReadValue( string keyPath, string valueName, out object value )
    {
      Guard.CheckNotEmpty( keyPath, "keyPath" );
      AdvancedGuard.CheckValuesNotNull( valueName );

      // Because the default passed in is null, both a missing key and a missing value return
      // false.
      value = Registry.GetValue( keyPath, valueName, null );
      return value != null;
    }
  }
}
