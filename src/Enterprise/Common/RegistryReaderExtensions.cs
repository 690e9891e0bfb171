/*
 * Typed wrappers over IRegistryReader that convert the raw registry value to T.
 */
using System;

namespace Enterprise.Common
{
  public static class RegistryReaderExtensions
  {
    /// <summary>
    /// An empty value name selects the key's unnamed default value.
    /// </summary>
    static readonly string DefaultValueName = string.Empty;

    public static bool TryReadValue<T>( this IRegistryReader reader, string keyPath, string valueName, out T value )
    {
      AdvancedGuard.CheckValuesNotNull( reader );

      value = default( T );
      object tempValue;
      if( reader.TryReadValue( keyPath, valueName, out tempValue ) )
      {
        // Convert.ChangeType throws when the stored value cannot become T, for example a string
        // holding letters read as an int.
        value = (T)Convert.ChangeType( tempValue, typeof( T ) );
        return true;
      }
      
      return false;
    }

    public static bool TryReadDefaultValue<T>( this IRegistryReader reader, string keyPath, out T value )
    {
      return TryReadValue( reader, keyPath, DefaultValueName, out value );
    }
  }
}
