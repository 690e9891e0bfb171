/*
 * Runs a wrapped validator on a value only when another property of the same target equals an
 * expected value. When the wrapped validator fails, it logs a single formatted result.
 */
using System;
using Enterprise.Common;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Enterprise.Configuration.Subsets.Validation
{
	public sealed class MustMatchRegexIfOtherPropertyMatchesValidator : ValueValidator
	{
		private readonly ValueAccess _valueAccess;
		private readonly Validator _wrappedValidator;
		private readonly object _otherPropertyMatch;
		private readonly string _messageTemplate;

		public MustMatchRegexIfOtherPropertyMatchesValidator(string messageTemplate, ValueAccess valueAccess, object otherPropertyMatch, Validator wrappedValidator, string tag, bool negated)
			: base(messageTemplate, tag, negated)
		{
			this._messageTemplate = messageTemplate;

			this._valueAccess = Guard.GetNotNull(valueAccess, "valueAccess");
			this._wrappedValidator = Guard.GetNotNull(wrappedValidator, "wrappedValidator");

			this._otherPropertyMatch = otherPropertyMatch;
		}

		protected override string DefaultNegatedMessageTemplate
		{
			get { throw new NotSupportedException("Default negated message template is not supported for OtherProperyValueValidator."); }
		}

		protected override string DefaultNonNegatedMessageTemplate
		{
			get { throw new NotSupportedException("Default message template is not supported for OtherProperyValueValidator."); }
		}

		protected override void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults)
		{
			object otherPropertyValue;
			string failureMessage;

			// If the other property can't be read, nothing is logged and the value passes.
			if (!this._valueAccess.GetValue(currentTarget, out otherPropertyValue, out failureMessage))
				return;

			Action applyOtherPropertyValueValidator = () =>
			{
				// Template placeholders: {0} is the validated value, {1} the key, {2} the tag, {3}
				// the other property's value and {4} the other property's key.
				if (!this._wrappedValidator.Validate(objectToValidate).IsValid)
					this.LogValidationResult(validationResults, string.Format(_messageTemplate, objectToValidate, key, this.Tag, otherPropertyValue, this._valueAccess.Key), currentTarget, key);
			};

			// Two nulls count as a match and a single null never matches. Otherwise the read
			// value's Equals decides, so an expected boxed int 5 matches a read int 5 but not a
			// long 5.
			if (this._otherPropertyMatch == null && otherPropertyValue == null)
			{
				applyOtherPropertyValueValidator();
			}
			// only one of the values is null, so they can't match
			else if (this._otherPropertyMatch == null || otherPropertyValue == null) { }
			// if values match, perform regex on object
			else if (otherPropertyValue.Equals(this._otherPropertyMatch))
				applyOtherPropertyValueValidator();
		}
	}
}
