using System.Xml.Serialization;

namespace ClusterAwareness.Win32Imports
{
	/// <summary>
	/// Numeric values follow the cluster API resource states; XmlEnum keeps the number, not the
	/// name, in serialized XML, so renaming members does not change stored data.
	/// </summary>
	public enum ResourceState
	{
		/// <summary>
		/// The cluster API received the resource status but was unable to determine the current state.
		/// For example, this status is returned if a valid RPC binding is not available to communicate
		/// with the HSM Service,  which is responsible for managing removable storage.
		/// To get additional error information, call GetLastError.
		/// </summary>
		[XmlEnum( "-1" )]
		Unknown = -1,

		/// <summary>
		/// The resource state is inherited from the group state.
		/// </summary>
		[XmlEnum( "0" )]
		Inherited = 0,

		/// <summary>
		/// The resource resides on a node in the cluster and is in the process of being brought online.
		/// </summary>
		[XmlEnum( "1" )]
		Initializing = 1,

		/// <summary>
		/// The resource is functioning properly.
		/// </summary>
		[XmlEnum( "2" )]
		Online = 2,

		/// <summary>
		/// The resource is offline and is not attempting to come online.
		/// </summary>
		[XmlEnum( "3" )]
		Offline = 3,

		/// <summary>
		/// The resource has failed and is attempting to restore itself to the Online state.
		/// </summary>
		[XmlEnum( "4" )]
		Failed = 4,

		/// <summary>
		/// The operating system cannot discover the state of the resource on all of the
		/// nodes in the cluster and is unable to bring it online.
		/// </summary>
		[XmlEnum( "126" )]
		CannotComeOnlineOnAnyNode = 126,

		/// <summary>
		/// The resource cannot come online on this node of the cluster. This could occur,
		/// for example, if the required value of a private registry entry of the resource type
		/// is not set to the appropriate value.
		/// </summary>
		[XmlEnum( "127")]
		CannotComeOnlineOnThisNode = 127,
		
		/// <summary>
		/// The resource or group has not yet been brought online.
		/// </summary>
		[XmlEnum ("128")]
		Pending = 128,

		/// <summary>
		/// The resource is in the process of being brought online.
		/// </summary>
		[XmlEnum ("129")]
		OnlinePending =129,

		/// <summary>
		/// The resource is in the process of being taken offline.
		/// </summary>
		[XmlEnum ("130")]
		OfflinePending = 130
	}
}
