/*
 * Type-based wrappers over IResetterSubsetToDefaultValues that turn each Type into the name the
 * core reset method resolves.
 */
using System;
using System.Collections.Generic;
using Enterprise.Common;

namespace Enterprise.Configuration.DefaultValues
{
	public static class ResetterSubsetToDefaultValuesExtensions
	{
		public static void ResetSubsetToDefaultValues(
			this IResetterSubsetToDefaultValues resetterSubsetToDefaultValues,
			Type subsetInterface)
		{
			AdvancedGuard.CheckValuesNotNull(new {resetterSubsetToDefaultValues, subsetInterface});

			// The assembly-qualified name lets Type.GetType find types outside the calling
			// assembly.
			resetterSubsetToDefaultValues.ResetSubsetToDefaultValues(subsetInterface.AssemblyQualifiedName);
		}

		public static void ResetSubsetsToDefaultValues(
			this IResetterSubsetToDefaultValues resetterSubsetToDefaultValues,
			IEnumerable<Type> subsetInterfaces)
		{
			AdvancedGuard.CheckValuesNotNull(new {resetterSubsetToDefaultValues, subsetInterfaces});

			// Types are reset one after another in sequence order; if one throws, the earlier ones
			// stay saved and the later ones are not reset.
			foreach(var subsetInterface in subsetInterfaces)
			{
				resetterSubsetToDefaultValues.ResetSubsetToDefaultValues(subsetInterface);
			}
		}
	}
}
