/*
 * Decides whether an exception from a DCOM call means the connection failed. A COMException counts
 * only when its ErrorCode is listed in ErrorCodes, and any UnauthorizedAccessException counts too.
 * DcomRemoteServiceManager.Invoke uses the answer to drop its cached target and raise
 * ConnectionLost.
 */
using System.Collections.ObjectModel;

namespace Enterprise.Common.Services.Dcom
{
	/// <summary>
	/// Errors that can occur when using DCOM remoting
	/// Hexadecimal values were taken from
	/// http://msdn.microsoft.com/library/default.asp?url=/library/en-us/com_err/com_errors_1.asp
	/// </summary>
	public static class DcomRemotingErrors
	{
		public const int ErrorServiceNotAvailable = -2147023174;
		public const int ErrorRemoteProcedureCallFailed = -2147023170;
		public const int ErrorRemoteProcedureCallFailedAndDidNotExecute = -2147023169;
		public const int ErrorTheServiceCannotBeStarted = -2147023838;
		public const int ErrorServiceStopped = -2147023829;

		/// <summary>
		/// IsRemotingError searches this list with Contains, so adding a code here makes it count.
		/// </summary>
		public static readonly ReadOnlyCollection<int> ErrorCodes = new ReadOnlyCollection<int>(new[]
			{
				ErrorServiceNotAvailable,
				ErrorRemoteProcedureCallFailed,
				ErrorRemoteProcedureCallFailedAndDidNotExecute,
				ErrorTheServiceCannotBeStarted,
				ErrorServiceStopped,
			});

		internal const long Alignment = 0x100000000L;

		public static bool IsRemotingError(System.SystemException exception)
		{
			AdvancedGuard.CheckValuesNotNull(exception);
			var comException = exception as System.Runtime.InteropServices.COMException;
			if (comException != null)
				return ErrorCodes.Contains(comException.ErrorCode);
			return exception is System.UnauthorizedAccessException;
		}
	}
}
