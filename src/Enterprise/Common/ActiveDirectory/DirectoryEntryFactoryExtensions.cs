/*
 * Extension helpers that open an entry only if it exists, run a callback on it and dispose it,
 * with a fallback value when the object is absent. A further helper opens the global catalog root.
 * COM failures are mapped differently in two places: during the existence check, two specific
 * error codes become a permissions exception, and during the callback any COMException counts as
 * an absent entry.
 */
using System;
using System.Runtime.InteropServices;

namespace Enterprise.Common.ActiveDirectory {
  public static class DirectoryEntryFactoryExtensions {
    /// <summary>
    /// When Exists returns false, the callback never runs and absentEntryReturnValue is returned
    /// unchecked, so it may be null.
    /// </summary>
    public static T OpenSubsetDirectoryEntry<T>(this IDirectoryEntryFactory entryFactory,
      string ldapPath, Func<IDirectoryEntry, T> processDirectoryEntry, T absentEntryReturnValue) {

      AdvancedGuard.CheckValuesNotNull(new { entryFactory, ldapPath, processDirectoryEntry });

      try {
        if (!entryFactory.Exists(ldapPath)) {
          return absentEntryReturnValue;
        }
      } catch (COMException exception) {
        // Only these two codes are reported as a permissions problem naming ldapPath. Any other
        // COMException from the existence check is rethrown as is.
        const int ERROR_CODE_WHEN_CANT_READ_DIRECTORY = unchecked((int)0x8007200A);
        const int ERROR_CODE_WHEN_CANT_RETRIEVE_OBJECT = unchecked((int)0x80005000);

        if (exception.ErrorCode == ERROR_CODE_WHEN_CANT_READ_DIRECTORY || exception.ErrorCode == ERROR_CODE_WHEN_CANT_RETRIEVE_OBJECT) {
          throw new ActiveDirectoryPermissionsException(ldapPath, exception);
        }

        throw;
      }

      // The entry is disposed whether the callback returns a value, throws, or is mapped to the
      // fallback value.
      using (var entry = entryFactory.CreateDirectoryEntry(ldapPath)) {
        try {
          return processDirectoryEntry(entry);
        } catch(COMException) {
          return absentEntryReturnValue;
        }
      }
    }

    /// <summary>
    /// Uses the same checks and disposal as the generic overload. The result is dropped, so an
    /// absent entry or a COMException in the callback ends silently.
    /// </summary>
    public static void OpenSubsetDirectoryEntry(this IDirectoryEntryFactory entryFactory,
      string ldapPath, Action<IDirectoryEntry> processDirectoryEntry) {
      entryFactory.OpenSubsetDirectoryEntry(ldapPath, entry => {
        processDirectoryEntry(entry);
        return 0; // "магическое" значение по-сути не используемое
      }, 0); // инстанцирование экземпляра стоимостного типа (ValueType) не должно быть дорогой операцией
    }

    /// <summary>
    /// The returned entry is not disposed here, so the caller owns it.
    /// </summary>
    public static IDirectoryEntry OpenGlobalCatalog(this IDirectoryEntryFactory entryFactory) {
      AdvancedGuard.CheckValuesNotNull(new { entryFactory });
      return entryFactory.CreateDirectoryEntry("GC:");
    }
  }
}
