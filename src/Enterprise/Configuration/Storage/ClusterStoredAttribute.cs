/*
 * Storage specification for interfaces and classes that carries no data beyond its presence.
 */
namespace Enterprise.Configuration.Storage
{
	using System;

	[AttributeUsage(AttributeTargets.Interface | AttributeTargets.Class)]
	public sealed class ClusterStoredAttribute : StorageSpecificationAttribute
	{
	}
}
