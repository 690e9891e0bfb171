/*
 * Returns a native allocator factory as an IntPtr.
 */
using System;

namespace Enterprise.Pelnelix.Interfaces
{
	public interface IPelnelixAllocatorFactory
	{
		IntPtr GetNativeAllocatorFactory();
	}
}
