namespace Enterprise.Configuration.Validation;

using System;
using Common;
using Microsoft.Practices.EnterpriseLibrary.Validation;

/// <summary>
/// Exception that contains a set of validation results.
/// </summary>
[Serializable]
public sealed class ValidationException : ApplicationException
{
    /// <summary>
    /// Initializes a new instance of the <see cref="ValidationException"/>.
    /// </summary>
    /// <param name="results">The set of results that the exception contains.</param>
    /// <param name="message">The exception message.</param>
    /// <param name="exception">The nested exception.</param>
    /// <exception cref="ArgumentNullException">The <paramref name="results"/> is
    /// <see langword="null" />.</exception>
    public ValidationException(ValidationResults results, string message, Exception exception) : base(message, exception)
    {
        // Results must not be null when supplied, so callers reading Results after these
        // constructors always get a collection.
        AdvancedGuard.CheckValuesNotNull(new { results });

        _results = results;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="ValidationException"/>.
    /// </summary>
    /// <param name="results">The set of results that the exception contains.</param>
    /// <param name="message">The exception message.</param>
    /// <exception cref="ArgumentNullException">The <paramref name="results"/> is
    /// <see langword="null" />.</exception>
    public ValidationException(ValidationResults results, string message) : base(message)
    {
        // Same null check as the other constructor taking results.
        AdvancedGuard.CheckValuesNotNull(new { results });

        _results = results;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="ValidationException"/>.
    /// </summary>
    public ValidationException()
    {
    }

    /// <summary>
    /// Gets the validation results that the exception contains.
    /// </summary>
    public ValidationResults Results
    {
        // Null only when the parameterless constructor was used.
        get { return _results; }
    }

    private readonly ValidationResults _results;
}
