/*
 * Selects whether a wildcard pattern match ignores letter case or respects it.
 */
namespace Enterprise.Common.Text
{
    public enum WildcardPatternMatching
    {
        IgnoreCase,
        CaseSensitive
    }
}
