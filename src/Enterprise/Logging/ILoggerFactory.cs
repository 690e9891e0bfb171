/*
 * Creates a disposable logger from an Enterprise Library LogWriter.
 */
using Enterprise.Common.Logging;
using Microsoft.Practices.EnterpriseLibrary.Logging;

namespace Enterprise.Logging
{
	public interface ILoggerFactory
	{
		IDisposableLogger CreateLogger(LogWriter writer);
	}
}
