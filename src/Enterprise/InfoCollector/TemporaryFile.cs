using System;
using System.IO;

namespace Enterprise.InfoCollector
{
	/// <summary>
	/// A new empty file in the temporary folder, deleted on Dispose.
	/// </summary>
	public sealed class TemporaryFile : IDisposable
	{
		public TemporaryFile()
		{
			FullPath = Path.GetTempFileName();
		}

		public string FullPath { get; private set; }

		public void Dispose()
		{
			File.Delete(FullPath);
		}
	}
}
