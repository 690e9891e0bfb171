using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Enterprise.Common.Interop
{
    /// <summary>
    /// Several members share the value zero (AccessRead, Failifthere, Direct), so a flag test with
    /// HasFlag or a mask always reports them as set; test for them by the absence of other bits
    /// instead.
    /// </summary>
    [Flags]
    public enum StorageAccessModes : uint
    {
        /// <summary>
        /// Indicates that you want read-only access to the storage object.
        /// </summary>
        AccessRead = 0x00000000,

        /// <summary>
        /// Indicates that you want write-access to the storage object.
        /// </summary>
        AccessWrite = 0x00000001,

        /// <summary>
        /// Indicates that you want read-write access to the storage object.
        /// </summary>
        AccessReadWrite = 0x00000002,

        /// <summary>
        /// Indicates that subsequent openings of the object are not denied read or write access.
        /// </summary>
        ShareDenyNone = 0x00000040,
        /// <summary>
        /// Indicates that subsequent openings of the object are denied read access.
        /// </summary>
        ShareDenyRead = 0x00000030,
        /// <summary>
        /// Indicates that subsequent openings of the object are denied write access.
        /// </summary>
        ShareDenyWrite = 0x00000020,

        /// <summary>
        /// Indicates that this object is not shared. This removes the (default) STGM_SHARE_DENY_NONE, 
        /// allowing the STGM_CREATE and STGM_CONVERT modes to be used.
        /// </summary>
        ShareExclusive = 0x00000010,

        /// <summary>
        /// Opens a transacted storage object in priority mode.
        /// </summary>
        Priority = 0x00040000,
        /// <summary>
        /// New storage objects are created. If an object with the specified name already exists, 
        /// it is removed and replaced with the new one.
        /// </summary>
        Create = 0x00001000,

        /// <summary>
        /// Creates the new object while preserving existing data in a stream named "Contents". 
        /// </summary>
        Convert = 0x00020000,

        /// <summary>
        /// Specifies that if a file already exists with the same name, 
        /// then fail the request for IStorage or IStream creation. 
        /// </summary>
        Failifthere = 0x00000000,

        /// <summary>
        /// Indicates direct mode for an object that supports transacted operations. 
        /// This is the default mode for the root storage object.
        /// </summary>
        Direct = 0x00000000,

        /// <summary>
        /// Indicates transacted mode for opening a transacted storage object.
        /// </summary>
        Transacted = 0x00010000,

        /// <summary>
        /// Indicates that, in transacted mode, a temporary scratch file is not used 
        /// to hold uncommitted changes. 
        /// </summary>
        Noscratch = 0x00100000,

        /// <summary>
        /// Indicates that, in transacted mode, no snapshot copy of the object is made 
        /// when it is opened.
        /// </summary>
        Nosnapshot = 0x00200000,

        /// <summary>
        /// Create only the root level ILockBytes or IStream. 
        /// Any call to create a storage object or stream object with this mode 
        /// fails with STG_E_INVALIDFUNCTION. The Simple mode must be combined with 
        /// STGM_READWRITE and STGM_SHARE_EXCLUSIVE.
        /// </summary>
        Simple = 0x08000000,

        /// <summary>
        /// Enables you to open a root storage object with support for direct access only; 
        /// the object does not support transactions. 
        /// The STGM_DIRECT_SWMR flag is available only with STGM_READWRITE and STGM_SHARE_DENY_NONE. 
        /// Combining either STGM_CREATE, STGM_CONVERT, or STGM_TRANSACTED with STGM_DIRECT_SWMR is not allowed.
        /// </summary>
        DirectSwmr = 0x00400000,

        /// <summary>
        /// Indicates that the underlying file is to be destroyed when the root storage object is released.
        /// </summary>
        Deleteonrelease = 0x04000000
    }

    /// <summary>
    /// Values are passed to IStream.Commit unchanged, so they must stay equal to the native STGC
    /// values.
    /// </summary>
    [Flags]
    public enum StorageCommitConditions : uint
    {
        Default = 0,

        /// <summary>
        /// Ignores the change in sequence number and commits the storage object changes to the parent storage object. 
        /// If this flag is not set and the sequence numbers of the parent storage and the child storage object 
        /// do not match, the call returns STG_E_NOTCURRENT, and the changes to the child object 
        /// are not committed into the parent storage object.
        /// </summary>
        Overwrite = 1,

        /// <summary>
        /// Fail if there have been changes since the last commit.
        /// </summary>
        OnlyIfCurrent = 2,
        /// <summary>
        /// Commits the changes to the disk cache without flushing the cache to the disk.
        /// </summary>
        DangerouslyCommitMerelyToDiskCache = 4
    }

    /// <summary>
    /// Member order must match the native IStream vtable exactly; reordering, inserting or removing
    /// a method makes COM callers invoke the wrong slot.
    /// </summary>
    [ComImport, Guid("0000000C-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IStream
    {
        /// <summary>
        /// The marshaller sizes the buffer from count (SizeParamIndex = 1), so count must not
        /// exceed buffer.Length; bytesRead may be smaller than count, and zero means the end of the
        /// stream.
        /// </summary>
        void Read(
            [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)]
            byte[] buffer, 
            uint count, 
            out uint bytesRead);

        /// <summary>
        /// The write method does not return error if it writes fewer bytes than were requested. 
        /// The caller must use the values of the pcbWritten parameters to determine whether 
        /// the write has been partially done, because the actual bytes written might be less 
        /// than the requested cb number of bytes.
        /// </summary>
        /// <param name="buffer">
        /// A pointer to the buffer which the stream data is to be written from. 
        /// This cannot be NULL.
        /// </param>
        /// <param name="count">
        /// The number of bytes to be written from the buffer. Setting cb to zero does nothing.
        /// </param>
        /// <param name="bytesWritten">
        /// A pointer to a ULONG variable which receives the actual number of bytes written from the buffer.
        /// <remarks>
        /// If the value of the bytesWritten is IntPtr.Zero, no value is returned.
        /// </remarks>
        /// </param>
        void Write(
            [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)]
            byte[] buffer, 
            uint count, 
            IntPtr bytesWritten);

        /// <summary>
        /// newPosition is a raw pointer, so passing IntPtr.Zero skips returning the new position;
        /// origin takes the native seek origin values.
        /// </summary>
        void Seek(long offset, uint origin, IntPtr newPosition);
        void SetSize(long value);
        /// <summary>
        /// Both byte totals are raw pointers and may be IntPtr.Zero when the caller does not need
        /// them.
        /// </summary>
        void CopyTo(IStream stream, long count, IntPtr bytesRead, IntPtr bytesWritten);

        /// <summary>
        /// The values for the commitFlags parameter are described in the STGC enumeration.
        /// The commit operation ensures that all changes made in the stream object 
        /// are actually written to the disk (for files) or to the parent storage (for compound files).
        /// </summary>
        /// <param name="commitFlags">
        /// Flags that can be used to control how changes are committed and how the object is stored.
        /// </param>
        void Commit(StorageCommitConditions commitFlags);

        /// <summary>
        /// Discards all changes that have been made to a transacted stream since 
        /// the last IStream::Commit call. This method has no effect for streams 
        /// that are operating in direct mode (that is, not transacted).
        /// </summary>
        void Revert();

        /// <summary>
        /// lockType takes the native lock type values, and every LockRegion call needs an
        /// UnlockRegion with the same offset, count and lockType.
        /// </summary>
        void LockRegion(long offset, long count, uint lockType);
        void UnlockRegion(long offset, long count, uint lockType);
        /// <summary>
        /// Unless NoName is passed, the name in the returned STATSTG is allocated natively and has
        /// to be freed by the caller.
        /// </summary>
        void Stat(out System.Runtime.InteropServices.ComTypes.STATSTG statstg, StorageStatisticalDataFlag statFlag);
        void Clone(out IStream stream);
    }

    /// <summary>
    /// Values are passed to IStream.Stat unchanged, so they must match the native STATFLAG values.
    /// </summary>
    public enum StorageStatisticalDataFlag : uint
    {
        /// <summary>
        /// Indicates that this method is to return all of the available information.
        /// </summary>
        Default = 0,

        /// <summary>
        /// Indicates that this method will not return the pwcsName member 
        /// in the STATSTG structure, saving a small amount of memory usage.
        /// </summary>
        NoName = 0x00000001,

        /// <summary>
        /// Corresponds to STATFLAG_NOOPEN.
        /// </summary>
        NoOpen = 0x00000002
    }

    /// <summary>
    /// Values are compared with native return codes, so they must not be renumbered.
    /// </summary>
    public static class Win32Error
    {
        public const int ErrorSuccess = 0x0;

        public const int ErrorMoreData = 0xEA;
        public const int WaitTimeout = 0x102;
        public const int ErrorNoMoreItems = 0x103;
        public const int ErrorBadConfiguration = 0x64A;
        public const int ErrorClusterNodeShuttingDown = 0x13F1;
        public const int ErrorIoPending = 0x3E5;
    }
}
