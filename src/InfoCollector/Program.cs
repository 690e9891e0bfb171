/*
 * Starts the application: sets up a trace log file beside the executable, initialises Windows
 * Forms and locale settings, detaches from any console, builds the model, view and presenter
 * through MvpBuilder and runs the view. Any exception thrown inside the try block, during startup
 * or while the view runs, is reported in a message box.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using Enterprise.InfoCollector;
using Enterprise.InfoCollector.Archiving;

using InfoCollector.InfoCollectors;
using InfoCollector.Miscellaneous;
using System.Diagnostics;
using InfoCollector.Mvp;

namespace InfoCollector
{
    internal static class Program
    {
        [DllImport("kernel32.dll")]
        public static extern bool FreeConsole();

        [STAThread]
        internal static void Main(string[] args)
        {
            // Locate optional /Debug argument
            var debugFolderArg = args.Contains("/Debug");

            // Setup trace log
            {
                var executableFolder = new FileInfo(Assembly.GetExecutingAssembly().Location).DirectoryName;
                Debug.Assert(executableFolder != null, "Could not determine executable folder location");

                var logPath = Path.Combine(executableFolder, "InfoCollector-log.txt");
                // The listener is added before the rest of startup so later trace output also
                // reaches the file.
                Trace.Listeners.Add(new TextWriterTraceListener(logPath));
            }

            // Saved so it can be restored both before the view runs and in the error path, undoing
            // the wait cursor set below.
            var currentUserCursor = Cursor.Current;

            // Visual styles must be enabled before any form is created.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            SystemLocaleInfo.Initialize();

            Func<bool> freeConsole = FreeConsole;

            try
            {
                freeConsole();
                Cursor.Current = Cursors.WaitCursor;

                Tracing2Memory.SetupMemoryTrace();

                var settings = new StandardUserSettingsReader();
                // The culture is applied before MvpBuilder so resources and formatting used while
                // building the UI follow the configured culture.
                SetupLocale(settings.CultureName);

                var mvpFactory = new MvpBuilder(settings, debugFolderArg);

                Cursor.Current = currentUserCursor;

                mvpFactory.View.Run();
            }
            catch (Exception ex)
            {
                Cursor.Current = currentUserCursor;

                var reason = new StringBuilder();
                reason.AppendLine(ex.Message);
                // Only the first inner exception's message is added; deeper ones are not shown.
                if (ex.InnerException != null)
                    reason.AppendLine(ex.InnerException.Message);
                DisplayMessage(reason.ToString(),
                               Properties.Resources.ErrorSource + ex.Source,
                               MessageBoxIcon.Exclamation);
            }
        }

        private static void DisplayMessage(string message, string caption, MessageBoxIcon useIcon)
        {
            MessageBox.Show(message, caption, MessageBoxButtons.OK, useIcon);
        }

        private static void SetupLocale(string cultureName)
        {
            CultureInfo useCulture;

            // A null or empty name leaves the thread's cultures unchanged. An unknown name makes
            // the CultureInfo constructor throw, and that exception reaches the message box in
            // Main.
            if (string.IsNullOrEmpty(cultureName))
            {
                return;
            }

            useCulture = new CultureInfo(cultureName);
            Thread.CurrentThread.CurrentCulture = useCulture;
            Thread.CurrentThread.CurrentUICulture = useCulture;
        }
    }
}
