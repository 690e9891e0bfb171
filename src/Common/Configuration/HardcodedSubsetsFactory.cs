/*
 * Serves subsets from a fixed array of objects supplied at construction. A requested subset
 * interface is matched to the object whose class name, prefixed with "I", equals the interface
 * name. CanHandleSubsetType reports whether such a match exists, and CreateSubsetStorage wraps it
 * in a private storage that loads a separate object on each call and ignores saves.
 */
namespace Common.Configuration {
	using System;
	using System.Linq;
	using Enterprise.Common;
	using Enterprise.Configuration;
	using Enterprise.Configuration.Persistence;
	using Enterprise.Configuration.Storage;

	public class HardcodedSubsetsFactory : ISubsetStorageFactory {
		public HardcodedSubsetsFactory(ISubsetTypeManager subsetTypeManager, object[] hardcodedSubsets) {
			AdvancedGuard.CheckValuesNotNull(new { hardcodedSubsets, subsetTypeManager });

			_hardcodedSubsets = hardcodedSubsets;
			_subsetTypeManager = subsetTypeManager;
		}

		#region ISubsetStorageFactory Members

		public ISubsetStorage CreateSubsetStorage(Type settingsType) {
			// No match check happens here; with no match the storage holds null, so callers should
			// ask CanHandleSubsetType first.
			return new HardcodedSubsetStorage(FindSubsetValue(settingsType), settingsType, _subsetTypeManager);
		}

		public bool CanHandleSubsetType(Type settingsType) {
			return FindSubsetValue(settingsType) != null;
		}

		#endregion

		#region Private members
		private object FindSubsetValue(Type subsetType) {
			// Matching uses simple names only, so a class named MailSubset serves an interface
			// named IMailSubset whatever the namespaces; the first match wins, and null means none
			// matched.
			return _hardcodedSubsets.FirstOrDefault(hardcodedSubset => "I" + hardcodedSubset.GetType().Name == subsetType.Name);
		}

		private class HardcodedSubsetStorage : ISubsetStorage {
			public HardcodedSubsetStorage(object subsetValue, Type settingsType, ISubsetTypeManager subsetTypeManager) {
				_subsetValue = subsetValue;
				_settingsType = settingsType;
				_subsetTypeManager = subsetTypeManager;
			}

			#region ISubsetStorage Members

			public SubsetLoadingResult Load() {
				return new SubsetLoadingResult(CloneSubset(_subsetValue, _settingsType));
			}

			/// <summary>
			/// Saving is a no-op, so changes to these subsets are never persisted.
			/// </summary>
			public void Save(object settings) {
			}

			public Type SettingsType { get { return _settingsType; } }
			#endregion
			#region Internals

			private object CloneSubset(object subsetInstance, Type subsetInterfaceType) {
				// Load returns the object made by CreateObject with the stored instance's
				// properties applied, rather than the array element itself.
				object subset = _subsetTypeManager.CreateObject(subsetInterfaceType);
				_subsetTypeManager.ApplyObjectProperties(subsetInstance, subset);
				return subset;
			}

			private readonly object _subsetValue;
			private readonly ISubsetTypeManager _subsetTypeManager;
			private readonly Type _settingsType;

			#endregion
		}

		private readonly object[] _hardcodedSubsets;
		private readonly ISubsetTypeManager _subsetTypeManager;

		#endregion
	}
}
