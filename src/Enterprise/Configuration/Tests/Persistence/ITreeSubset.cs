/*
 * A FileStored subset whose List holds further ITreeSubset items, giving it a recursive tree
 * shape.
 */
using System.Collections.Generic;
using Enterprise.Configuration.Storage;

namespace Enterprise.Configuration.Tests.Persistence
{
	[FileStored]
	public interface ITreeSubset
	{
		IList<ITreeSubset> List { get; set; }
	}
}
