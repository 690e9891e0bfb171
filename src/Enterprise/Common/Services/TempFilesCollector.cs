/*
 * Collects temp file names and deletes them on Dispose, skipping files already gone and writing
 * each failed delete's message to the verbose log.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Enterprise.Common.Logging;
using Enterprise.Common.Aop;

namespace Enterprise.Common.Services
{
	public sealed class TempFilesCollector : IDisposable
	{
		private readonly IComponentLogger _componentLogger;
		private readonly ICollection<string> _fileNames = new List<string>();

		public TempFilesCollector(IComponentLogger componentLogger)
		{
			_componentLogger = componentLogger;
		}

		public void Dispose()
		{
			foreach (string fileName in _fileNames.Where(File.Exists))
			{
				ExceptionHandling.CriticalExceptionSafeHandle(() => File.Delete(fileName), exception => _componentLogger.WriteVerbose(exception.Message));
			}

			// Clearing the list makes a second Dispose do nothing, and files whose deletion failed
			// are not retried.
			_fileNames.Clear();
		}

		public void Add([NotEmpty]string fileName)
		{
			_fileNames.Add(fileName);
		}
	}
}
