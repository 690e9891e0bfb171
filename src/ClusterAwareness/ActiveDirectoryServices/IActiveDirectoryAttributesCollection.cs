/*
 * Declares keyed access to attribute values: single values go through the indexer, ContainsKey and
 * TryGetValue, and multi-valued ones through index-based update, add and remove.
 * LoadArrayedAttribute and GetCollection both return ReadOnlyCollection, so callers cannot edit
 * those lists in place.
 */
using System.Collections.ObjectModel;

namespace ClusterAwareness.ActiveDirectoryServices
{
    public interface IActiveDirectoryAttributesCollection
    {
        bool ContainsKey( string key );
        void Clear( string key );

        /// <summary>
        /// Returns the value associated with the specified key.
        /// </summary>
        bool TryGetValue( string key, out object value );

        void UpdateArrayedAttribute( string key, int index, object value );
        void AddArrayedAttribute( string key, object value );
        void RemoveArrayedAttribute( string key, int index );
        ReadOnlyCollection<object> LoadArrayedAttribute( string key );

        object this[ string key ]
        {
            get;
            set;
        }

        ReadOnlyCollection<object> GetCollection( string key );
    }
}
