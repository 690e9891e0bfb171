/*
 * An environment that expands nothing: every lookup reports failure with a null result.
 */
using Enterprise.Pelnelix.Interfaces;

namespace Enterprise.Common
{
    public sealed class NullPelnelixEnvironment: IPelnelixEnvironment
    {
        public bool ExpandEnvironmentVariable(string variableName, out string result)
        {
            result = null;
            return false;
        }
    }
}
