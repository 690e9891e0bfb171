/*
 * Coordinates start-up between a parent and a child console process. The child prints a fixed
 * token to standard output when it is ready, and the parent reads the child's redirected output
 * line by line until a line containing that token appears.
 */
using System;
using System.Diagnostics;

namespace Enterprise.Common.Services.ServiceProcessManagement
{
    public static class ConsoleProcessInitializationManager
    {
        private const string ProcessInitializedToken = "{F0DD6827-453E-44E5-9A71-8440D65C8463}";

        public static void WaitUntilProcessIsInitialized(Process process)
        {
            AdvancedGuard.CheckValuesNotNull(process);
            Guard.CheckTrue(process.StartInfo.RedirectStandardOutput, "Process standard output should be redirected");

            var reader = process.StandardOutput;

            while (!reader.EndOfStream)
            {
                var line = reader.ReadLine() ?? string.Empty;

                if (line.Contains(ProcessInitializedToken))
                    return;
            }

            // Reached when the output stream ends before the token is seen, for example when the
            // child exited during start-up.
            throw new ProcessInitializationFailedException();
        }

        public static void NotifyThatProcessIsInitialized()
        {
            Console.WriteLine(ProcessInitializedToken);
        }
    }
}
