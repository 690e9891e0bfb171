/*
 * One collected item with a name, size, data type and modification time; ToStream supplies its
 * content and may throw InfoCollectorException.
 */
using System;
using System.IO;

namespace Enterprise.InfoCollector
{
	public interface IInfoAspect
	{
		string Name { get; }
		long Size { get; }
		string DataType { get; }
		DateTime ModificationTime { get; }

		/// <exception cref="InfoCollectorException"></exception>
		Stream ToStream();
	}
}
