using System;

namespace Enterprise.Common
{
    public static class EnvironmentHelper
    {
        /// <summary>
        /// Replaces each %NAME% of a defined environment variable with its value; others stay.
        /// </summary>
        public static string ReplaceEnvironmentVariables(string value)
        {
            return Environment.ExpandEnvironmentVariables(value);
        }
    }
}
