namespace Common.Helpers
{
	using System;
	using System.Diagnostics;
	using System.IO;
	using System.Runtime.InteropServices;
	using System.Threading.Tasks;

	using global::Configuration.SecurityForExchange;

	using Enterprise.Common;
	using Enterprise.Common.Logging;

	/// <summary>
	/// Wrapper for executing PowerShell scripts with snapin support based on console execution
	/// </summary>
	public sealed class PowerShellScript
	{
		private const string Snapin2007Msh = "Microsoft.Exchange.Management.PowerShell.Admin";
		private const string Snapin2010Msh = "Microsoft.Exchange.Management.PowerShell.E2010";
		private const string PowerShell20Exe = "powershell.exe";
		private const string Posh20Path = "system32\\WindowsPowerShell\\v1.0\\powershell.exe";
		/// <summary>
		/// The outer braces are doubled to escape string.Format; {0} is the snapin name and {1} the
		/// script. $ErrorActionPreference 'Stop' turns any script error into a failure, so a
		/// non-terminating error still fails the run.
		/// </summary>
		private const string CommandLineFormat = "-NoProfile -NonInteractive -NoLogo -command \"& {{ $ErrorActionPreference = 'Stop'; Add-PSSnapin {0}; {1}}}\"";
		private const string ExecutionErrorFormat = "Executing command{0}\t{1} {2}{0}produced exitCode = {3}{0}Process error stream:{0}{4}{0}";

		private readonly MicrosoftExchangeVersion _exchangeVersion;
		private readonly IComponentLogger _logger;

		public PowerShellScript(MicrosoftExchangeVersion exchangeVersion, IComponentLogger logger)
		{
			AdvancedGuard.CheckValuesNotNull(logger);

			_exchangeVersion = exchangeVersion;
			_logger = logger;
		}

		private string MicrosoftExchangeSnapinName
		{
			get
			{
				// Any version other than 2007 gets the 2010 snapin.
				return _exchangeVersion == MicrosoftExchangeVersion.Version2007 ? Snapin2007Msh : Snapin2010Msh;
			}
		}

		[DllImport("kernel32.dll", SetLastError = true)]
		private static extern bool Wow64EnableWow64FsRedirection(bool redirectionEnabled);

		/// <summary>
		/// Executes powershell script in a separate console process with the Exchange snapin loaded
		/// </summary>
		/// <param name="scriptText">PowerShell script with full syntax support including string literal quotating sequences</param>
		public string Run(string scriptText)
		{
			var commandLine = MakeCommandLine(scriptText);
			_logger.WriteVerbose("executing powershell script: " + commandLine);

			// The file name given here is replaced inside ExecuteProcessSilently with the full
			// path under windir.
			var process = ExecuteProcessSilently(new ProcessStartInfo(PowerShell20Exe, commandLine));

			// Standard output is read in the background while standard error is read and the
			// process is awaited.
			var output = Task.Factory.StartNew(() => process.StandardOutput.ReadToEnd());

			CheckProcessExecutionResult(process);

			return output.Result;
		}

		private static Process ExecuteProcessSilently(ProcessStartInfo startInfo)
		{
			try
			{
				// disable platform-packed Wow64 paths: if app's `bitness is not conformed to OS's one -- 
				// disable magic path substitutes like \Windows\System32 -> \Windows\SysWOW64.
				Wow64EnableWow64FsRedirection(false);

				startInfo.UseShellExecute = false; // requires for redirection of output/error streams
				startInfo.CreateNoWindow = true;  // don't opens console window
				startInfo.RedirectStandardOutput = true;
				startInfo.RedirectStandardError = true; // full powershell syntax support
				// With redirection off, system32 resolves to the native directory, so a 32-bit
				// host still starts the native PowerShell.
				startInfo.FileName = Path.Combine(Environment.GetEnvironmentVariable("windir"), Posh20Path); // use native powershell interpretator

				return Guard.GetNotNull(Process.Start(startInfo), () => new ApplicationException("Process.Start returned null"));
			}
			finally
			{
				// Runs even when Process.Start throws, so redirection is never left disabled on
				// this thread.
				Wow64EnableWow64FsRedirection(true); // re-enable OS paths substitution
			}
		}

		private string MakeCommandLine(string scriptText)
		{
			// Only double quotes are escaped, as \", because the script sits inside the quoted
			// -command argument.
			return string.Format(CommandLineFormat, MicrosoftExchangeSnapinName, scriptText.Replace("\"", "\\\""));
		}

		private static void CheckProcessExecutionResult(Process process)
		{
			var errorStreamContent = process.StandardError.ReadToEnd();
			// Waits with no timeout, so a script that never ends blocks the caller.
			process.WaitForExit();
			// Output on the error stream fails the run even when the exit code is 0.
			Guard.CheckTrue(process.ExitCode == 0 && errorStreamContent.IsNullOrWhiteSpace(),
				() => new ApplicationException(string.Format(ExecutionErrorFormat, Environment.NewLine, process.StartInfo.FileName, process.StartInfo.Arguments, process.ExitCode, errorStreamContent)));
		}
	}
}
