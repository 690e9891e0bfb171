/*
 * Copies a named Windows event log into a file through Advapi32 calls and exposes that copy as an
 * info aspect. EventLogGrabber does the export in its constructor, writing into a temporary file
 * it owns. Its IInfoAspect members then report on that file and open read streams on it.
 * CreateEventLogsGatherer wraps the grabber in a GenericDataGatherer, which builds one grabber per
 * log name (Application and System). Dispose releases the EventLog object and the temporary file.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using Enterprise.Common.Interop;
using Microsoft.Win32.SafeHandles;

namespace Enterprise.InfoCollector
{
	public static class EventLogApi
	{
		[DllImport("Advapi32.dll", EntryPoint = "OpenEventLog", CharSet = CharSet.Auto, SetLastError = true)]
		static extern EventLogSafeHandle OpenEventLog(string serverName, string sourceName);

		[DllImport("Advapi32.dll", EntryPoint = "CloseEventLog", CharSet = CharSet.Auto, SetLastError = true)]
		static extern bool CloseEventLog(IntPtr eventLog);

		[DllImport("Advapi32.dll", EntryPoint = "BackupEventLog", CharSet = CharSet.Auto, SetLastError = true)]
		static extern bool BackupEventLog(IntPtr eventLog, string backupFile);

		public static void ExportEventsToFile(this EventLog eventLog, string filePath)
		{
			// A null server name opens the log on the local machine. The safe handle closes the
			// log when the using block ends, even if the backup throws.
			using (EventLogSafeHandle eventLogHandle = OpenEventLog(null, eventLog.Log))
			{
				// BackupEventLog is declared to take a raw IntPtr, so the pointer is taken from
				// the handle while the using block keeps it alive.
				bool success = BackupEventLog(eventLogHandle.DangerousGetHandle(), filePath);
				Win32Guard.CheckTrue(success);
			}
		}

		sealed class EventLogSafeHandle : SafeHandleZeroOrMinusOneIsInvalid
		{
			public EventLogSafeHandle()
				: base(true)
			{ }

			/// <summary>
			/// Returns false only for a zero handle. Otherwise it closes the log, reports a failed
			/// close through Win32Guard, and clears the field.
			/// </summary>
			protected override bool ReleaseHandle()
			{
				if (handle != IntPtr.Zero)
				{
					bool success = CloseEventLog(handle);
					Win32Guard.CheckTrue(success);

					handle = IntPtr.Zero;
					return true;
				}

				return false;
			}
		}
	}

	public class EventLogGrabber : IInfoAspect, IDisposable
	{
		private readonly TemporaryFile _eventArchive = new TemporaryFile();
		private readonly EventLog _eventLog;

		public EventLogGrabber(string eventLogName)
		{
			_eventLog = new EventLog { Log = eventLogName };
			// BackupEventLog fails when the target file already exists, so the temporary file is
			// removed first.
			File.Delete(_eventArchive.FullPath);
			_eventLog.ExportEventsToFile(_eventArchive.FullPath);
		}

		public static GenericDataGatherer<EventLogGrabber> CreateEventLogsGatherer()
		{
			return new GenericDataGatherer<EventLogGrabber>("eventlog", "WindowsEventLog",
			                                                "Gathers records from Application and System Windows Event Log",
			                                                new[] { "Application", "System" });
		}

		#region IInfoAspect Members

		public string Name { get { return _eventLog.Log; } }
		/// <summary>
		/// Reads the archive's current length from disk on each access.
		/// </summary>
		public long Size { get { return new FileInfo(_eventArchive.FullPath).Length; } }
		public string DataType { get { return "evt"; } }
		/// <summary>
		/// Always reports the time of the call, not the time of the export.
		/// </summary>
		public DateTime ModificationTime { get { return DateTime.Now; } }

		public Stream ToStream()
		{
			// The caller owns and must dispose the returned stream. ReadWrite sharing lets it open
			// even while other handles to the archive are open.
			Stream rv = new FileStream(_eventArchive.FullPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
			return rv;
		}

		#endregion

		#region IDisposable Members

		public void Dispose()
		{
			_eventLog.Dispose();
			_eventArchive.Dispose();
		}

		#endregion
	}
}
