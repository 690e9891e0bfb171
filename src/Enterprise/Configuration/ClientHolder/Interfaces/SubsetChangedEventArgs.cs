/*
 * Event data that carries the type of the configuration subset that changed; a null type is
 * rejected.
 */
namespace Enterprise.Configuration.ClientHolder.Interfaces
{
	using System;

	using Enterprise.Common;

	public sealed class SubsetChangedEventArgs : EventArgs
	{
		public SubsetChangedEventArgs(Type subsetType)
		{
			Guard.CheckNotNull(subsetType, "subsetType");

			SubsetType = subsetType;
		}

		public Type SubsetType { get; private set; }
	}
}
