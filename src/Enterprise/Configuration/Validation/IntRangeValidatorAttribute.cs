namespace Enterprise.Configuration.Validation;

using System;
using Common.Localizing;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

/// <summary>
/// Attribute that can be used to validate integer value against constant boundaries.
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public sealed class IntRangeValidatorAttribute : ValueValidatorAttribute
{
    /// <inheritdoc />
    protected override Validator DoCreateValidator(Type targetType)
    {
        // A resource id, when given, takes precedence over a literal MessageTemplate.
        var message = string.IsNullOrEmpty(MessageTemplateResourceId)
                          ? MessageTemplate
                          : ResourceProvider.Default.GetString(MessageTemplateResourceId);

        // Writes back the resolved text so MessageTemplate reflects what the validator reports.
        MessageTemplate = message;

        // Falls back to the default localized message with the bounds; for example, with bounds 1
        // and 10 the template's {0} and {1} become 1 and 10.
        if (string.IsNullOrEmpty(message)) {
            message = string.Format(
                EnterpriseResourcesStringsResourceProviderHelper.GetString_Configuration_IntRangeValidatorMessage(
                    ResourceProvider.Default), LowerBound, UpperBound);
        }

        // Both bounds are inclusive, so LowerBound 1 and UpperBound 10 accept 1 through 10;
        // Negated inverts the result.
        return new RangeValidator<int>(LowerBound, RangeBoundaryType.Inclusive, UpperBound,
            RangeBoundaryType.Inclusive, message, Negated);
    }

    /// <summary>
    /// Lower boundary (inclusive).
    /// </summary>
    public int LowerBound { get; set; }

    /// <summary>
    /// Upper boundary (inclusive).
    /// </summary>
    public int UpperBound { get; set; }

    /// <summary>
    /// Resource key that can be used to override the validation error message.
    /// </summary>
    public string MessageTemplateResourceId { get; set; }
}
