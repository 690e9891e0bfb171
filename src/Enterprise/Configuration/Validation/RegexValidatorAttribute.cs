namespace Enterprise.Configuration.Validation;

using System;
using System.Text.RegularExpressions;
using Common;
using Common.Localizing;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

/// <summary>
/// Attribute that can be used to validate string value against a regular expression pattern.
/// </summary>
[AttributeUsage(AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field
                | AttributeTargets.Parameter, AllowMultiple = true, Inherited = false)]
public sealed class RegexValidatorAttribute : ValueValidatorAttribute
{
    /// <inheritdoc />
    protected override Validator DoCreateValidator(Type targetType)
    {
        // The resource id is mandatory here: a null or empty id throws instead of falling back to
        // a default message.
        var message = ResourceProvider.Default.GetString(Guard.GetNotEmpty(MessageTemplateResourceId, "MessageTemplateResourceId"));

        // Stores the localized text so MessageTemplate matches the validator's message.
        MessageTemplate = message;

        // Pattern and Options are passed as set; the validator interprets them.
        return new RegexValidator(Pattern, Options, message, Negated);
    }

    /// <summary>
    /// Resource key of the validation error message.
    /// </summary>
    public string MessageTemplateResourceId { get; set; }

    /// <summary>
    /// Pattern to use to validate strings.
    /// </summary>
    public string Pattern { get; set; }

    /// <summary>
    /// Regular expression options.
    /// </summary>
    public RegexOptions Options { get; set; }
}
