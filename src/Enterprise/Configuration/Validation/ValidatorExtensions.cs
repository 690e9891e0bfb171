namespace Enterprise.Configuration.Validation;

using System.Linq;
using Common;
using Microsoft.Practices.EnterpriseLibrary.Validation;

/// <summary>
/// Extensions methods to easy <see cref="IValidator"/> usage.
/// </summary>
public static class ValidatorExtensions
{
    /// <summary>
    /// Validates multiple objects and aggregates the results.
    /// </summary>
    /// <param name="validator">The validator.</param>
    /// <param name="values">Objects to validate.</param>
    /// <returns>The aggregated validation results.</returns>
    public static ValidationResults Validate(this IValidator validator, params object[] values)
    {
        // Both validator and the values array must be non-null; an empty array yields an empty
        // result set.
        AdvancedGuard.CheckValuesNotNull(new { validator, values });

        // A single ValidationResults accumulates every object's results, so one failure does not
        // stop the remaining objects from being validated.
        return values.Aggregate(new ValidationResults(), (results, nextObject) =>
        {
            var result = validator.Validate(nextObject);
            results.AddAllResults(result);
            return results;
        });
    }
}
