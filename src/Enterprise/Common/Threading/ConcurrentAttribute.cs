/*
 * A marker attribute with no members that can be placed on classes and interfaces.
 */
using System;

namespace Enterprise.Common.Threading
{
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface)]
	public sealed class ConcurrentAttribute : Attribute
	{
	}
}
