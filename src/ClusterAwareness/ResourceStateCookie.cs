using System;
using System.Collections.Generic;
using Enterprise.Common;
using System.Xml.Serialization;
using ClusterAwareness.Win32Imports;

namespace ClusterAwareness
{
    /// <summary>
    /// An xml serializable resource state descriptor.
    /// </summary>
    public sealed class ResourceStateDescriptor
    {
        /// <summary>
        /// Creates an instance of the resourve state descriptor.
        /// </summary>
        public ResourceStateDescriptor()
        {
        }

        /// <summary>
        /// Creates a resource state descriptor.
        /// </summary>
        /// <param name="resourceName">Name of the resource.</param>
        /// <param name="state">State of the resource.</param>
        public ResourceStateDescriptor(string resourceName, ResourceState state)
        {
            // The name becomes the dictionary key in ResourceStateCookie, so it must not be empty.
            // XmlSerializer uses the parameterless constructor instead.
            Guard.CheckNotEmpty(resourceName, "resourceName");

            ResourceName = resourceName;
            ProtectionState = state;
        }

        /// <summary>
        /// Proper name for the resource.
        /// </summary>
        public string ResourceName { get; set; }

        /// <summary>
        /// State of the resource.
        /// </summary>
        public ResourceState ProtectionState { get; set; }
    }

    /// <summary>
    /// An easy to use replication cookie. 
    /// </summary>
    [Serializable]
    [XmlRoot("ResourceStateCookie", Namespace = "")]
    public class ResourceStateCookie
    {
        private List<ResourceStateDescriptor> _stateList = new List<ResourceStateDescriptor>();
        /// <summary>
        /// _state is the actual store; States only projects it as descriptors for XmlSerializer.
        /// </summary>
        private readonly Dictionary<string, ResourceState> _state = new Dictionary<string, ResourceState>();

        /// <summary>
        /// Gets/sets the list of state objects for serialization.
        /// </summary>
        public List<ResourceStateDescriptor> States
        {
            // Each read copies every dictionary entry into _stateList as a descriptor.
            get
            {
                ApplyPendingStates();
                // Serialize with the _state list.
                foreach (var pair in _state)
                {
                    var descriptor = new ResourceStateDescriptor
                    {
                        ResourceName = pair.Key,
                        ProtectionState = pair.Value
                    };
                    _stateList.Add(descriptor);
                }
                return _stateList;
            }
            set
            {
                // On deserialization, populate the dictionary with the states.
                foreach (var descriptor in value)
                {
                    // When two descriptors share a name, the later one wins. A null ResourceName
                    // throws, because Dictionary rejects null keys.
                    _state[descriptor.ResourceName] = descriptor.ProtectionState;
                }
            }
        }

        /// <summary>
        /// Gets/Sets a ResourceState for a resource.
        /// </summary>
        [XmlIgnore]
        public ResourceState this[string key]
        {
            get
            {
                Guard.CheckNotEmpty(key, "key");
                ApplyPendingStates();
                // An unknown key throws KeyNotFoundException instead of returning a default state.
                return _state[key];
            }
            set
            {
                // Adds the key or overwrites its state.
                ApplyPendingStates();
                _state[key] = value;
            }
        }

        /// <summary>
        /// Moves descriptors added to _stateList (for example by XmlSerializer) into _state.
        /// </summary>
        private void ApplyPendingStates()
        {
            foreach (var descriptor in _stateList)
            {
                _state[descriptor.ResourceName] = descriptor.ProtectionState;
            }
            _stateList.Clear();
        }
    }
}
