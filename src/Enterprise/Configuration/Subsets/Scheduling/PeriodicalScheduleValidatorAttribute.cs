/*
 * Validates periodical schedule subsets and rejects daily schedules that run more than 49 times
 * per day. The check is exposed as an Enterprise Library attribute for classes and interfaces. The
 * failure message comes from a localized resource formatted with the limit, so the default message
 * templates are never used.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Enterprise.Configuration.Subsets.Scheduling
{
	/// <summary>
	/// Validation rules applying to <see cref="IPeriodicalScheduleSubset"/>
	/// </summary>
	public sealed class PeriodicalScheduleValidator : ValueValidator<IPeriodicalScheduleSubset>
	{
		public PeriodicalScheduleValidator(string tag, bool negated)
			: base(null, tag, negated) { } // just ignore the message template - should never be used, so no need to make this part of the public API
		protected override void DoValidate(IPeriodicalScheduleSubset objectToValidate, object currentTarget, string key, ValidationResults validationResults)
		{
			// A null subset produces no validation result here.
			if (objectToValidate == null) return;

			// Only day periods are limited: 49 passes, 50 logs a result, and other period types
			// are never checked.
			if (objectToValidate.PeriodType == Enterprise.Common.Scheduling.PeriodType.Day &&
				objectToValidate.TimesPerPeriod > 49)
			{
				var message = string.Format(Enterprise.Common.Localizing.EnterpriseResourcesStringsResourceProviderHelper.GetString_Configuration_PeriodicalScheduleValidatorMessage(Enterprise.Common.Localizing.ResourceProvider.Default),49);
				LogValidationResult(validationResults, message, currentTarget, key);
			}
		}

		/// <summary>
		/// Both default templates throw because DoValidate builds its own message.
		/// </summary>
		protected override string DefaultNonNegatedMessageTemplate
		{ get { throw new NotSupportedException("DefaultNonNegatedMessageTemplate is not supported by " + this.GetType()); } }

		protected override string DefaultNegatedMessageTemplate
		{ get { throw new NotSupportedException("DefaultNegatedMessageTemplate is not supported by " + this.GetType()); } }
	}

	/// <summary>
	/// Attribute for PeriodicalScheduleValidator.
	/// </summary>
	[AttributeUsage(AttributeTargets.Interface | AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class PeriodicalScheduleValidatorAttribute : ValueValidatorAttribute
	{
		protected override Validator DoCreateValidator(Type targetType)
		{
			// The Tag and Negated values set on the attribute are passed to the validator.
			return new PeriodicalScheduleValidator(this.Tag, this.Negated);
		}
	}
}
