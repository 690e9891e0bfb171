/*
 * Abstract base for storage specification attributes; it may be placed on any target and is
 * inherited.
 */
namespace Enterprise.Configuration.Storage
{
	using System;

	[AttributeUsage(AttributeTargets.All, Inherited = true)]
	public abstract class StorageSpecificationAttribute : Attribute
	{
		protected StorageSpecificationAttribute()
		{
		}
	}
}
