/*
 * Runs directory operations and rewraps any DirectoryServicesCOMException in a new one whose
 * message names the object path, keeping the original as the inner exception.
 */
using System;
using System.DirectoryServices;

namespace ClusterAwareness.DirectoryServices
{
    public static class AdAccessHelper
    {
        public static void ExecuteWithExceptionLogging(Action action, string path)
        {
            // Adapts the action to the generic overload by returning a dummy true, so both forms
            // share one catch path.
            ExecuteWithExceptionLogging(() =>
                                            {
                                                action();
                                                return true;
                                            }, path);
        }

        public static T ExecuteWithExceptionLogging<T>(Func<T> func, string path)
        {
            try
            {
                return func();
            }
            catch (DirectoryServicesCOMException e)
            {
                throw new DirectoryServicesCOMException("Error accessing the object. Path = " + path, e);
            }
        }
    }
}
