using System.Collections.ObjectModel;

namespace Common.ActiveDirectoryConfigurationStorage
{
	/// <summary>
	/// Storage optimized to maintain small amount of subsets addressed by name,
	/// that contain small chunks of text (like XML) mapped to byte arrays.
	/// </summary>
	public interface IActiveDirectoryNamedDataStorage
	{
		/// <summary>
		/// Determines whether storage has subset.
		/// </summary>
		bool HasSubset( string subsetName );

		/// <summary>
		/// Returns subset data.
		/// </summary>
		/// <param name="subsetName">Name of subset to read.</param>
		/// <exception cref="Common.ActiveDirectoryConfigurationStorage.SubsetDataCorruptedException">Subset data mapping error.</exception>
		byte[] GetSubsetData( string subsetName );

		/// <summary>
		/// Returns multiple subset data.
		/// </summary>
		/// <param name="subsetName">Name of subset to read.</param>
		ReadOnlyCollection<byte[]> GetMultipleSubsetData( string subsetName );

		/// <summary>
		/// Writes subset data.
		/// </summary>
		/// <param name="subsetName">Name of subset to write.</param>
		/// <param name="value">Value to write.</param>
		void SetSubsetData( string subsetName, byte[] value );
		/// <summary>
		/// Index is the position within the multi-valued subset as returned by
		/// GetMultipleSubsetData.
		/// </summary>
		void UpdateMultipleSubsetData( string subsetName, int index, byte[] value );
		/// <summary>
		/// Appends a new value to the multi-valued subset.
		/// </summary>
		void AddMultipleSubsetData( string subsetName, byte[] value );
		/// <summary>
		/// Removes the entry at the given position; later entries shift down.
		/// </summary>
		void RemoveMultipleSubsetData(string subsetName, int index);
	}
}
