/*
 * A handler that renders any non-string sequence as its element count followed by its elements
 * joined with commas.
 */
namespace Enterprise.Logging
{
    using System.Collections;
    using System.Linq;

    using Enterprise.Common;
    using Enterprise.Common.Collections;
    using Enterprise.Common.Patterns;

    public sealed class EnumerableToStringConverter : HandlerBase<object, string>
    {
        public override bool CanHandle(object item)
        {
            AdvancedGuard.CheckValuesNotNull(new { item });

            // Strings are excluded even though they are IEnumerable, so they are not rendered
            // character by character. A null item fails the guard.
            return item is IEnumerable && item is string == false;
        }

        protected override string GuardedHandle(object item)
        {
            var enumerable = ((IEnumerable)item).Cast<object>();

            // The sequence is walked twice, once to count it and once to join it.
            return string.Format(
                "Enumerable: Count = {0}, Elements = ( {1} )",
                enumerable.Count(),
                enumerable.JoinToString(", "));
        }
    }
}
