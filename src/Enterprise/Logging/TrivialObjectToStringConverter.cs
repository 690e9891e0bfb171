/*
 * Handler that converts any object to text with its own ToString; CanHandle returns true for every
 * item that gets past its null guard.
 */
using Enterprise.Common;
using Enterprise.Common.Patterns;

namespace Enterprise.Logging
{
    public sealed class TrivialObjectToStringConverter : HandlerBase<object, string>
    {
        #region HandlerBase<object, string> overrides

        public override bool CanHandle(object item)
        {
            AdvancedGuard.CheckValuesNotNull(
                item);

            return true;
        }

        protected override string GuardedHandle(object item)
        {
            return item.ToString();
        }

        #endregion
    }
}
