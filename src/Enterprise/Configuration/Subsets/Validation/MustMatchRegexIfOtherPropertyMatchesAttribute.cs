/*
 * Attribute that builds a validator which applies a regular expression to a member only when
 * another property of the owning type has a given value.
 */
using System;
using System.Reflection;
using System.Text.RegularExpressions;
using Enterprise.Common;
using Enterprise.Common.Localizing;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Enterprise.Configuration.Subsets.Validation
{
	public sealed class MustMatchRegexIfOtherPropertyMatchesAttribute : ValueValidatorAttribute
	{
		public string RegularExpression { get; set; }
		public string OtherPropertyName { get; set; }
		public object OtherPropertyValue { get; set; }
		public string MessageTemplateResourceId { get; set; }

		/// <summary>
		/// Only the overload that receives the owner type can work, because the other property is
		/// looked up on that type.
		/// </summary>
		protected override Validator DoCreateValidator(Type targetType)
		{
			throw new NotSupportedException("This validator requires the owner type of the validated member.");
		}

		protected override Validator DoCreateValidator(Type targetType, Type ownerType, MemberValueAccessBuilder memberValueAccessBuilder)
		{
			var otherProperty = ownerType.GetProperty(this.OtherPropertyName, BindingFlags.Public | BindingFlags.Instance);
			// A name that matches no public instance property fails here with
			// InvalidOperationException when the validator is built.
			Guard.CheckNotNull(otherProperty, () => new InvalidOperationException("Can't find property named " + this.OtherPropertyName + " on type " + ownerType));

			// The message template is read from resources by id, an empty id is rejected, and the
			// template is also stored on the attribute.
			string messageTemplate = ResourceProvider.Default.GetString(Guard.GetNotEmpty(this.MessageTemplateResourceId, "MessageTemplateResourceId"));
			this.MessageTemplate = messageTemplate;

			return new MustMatchRegexIfOtherPropertyMatchesValidator(
				messageTemplate,
				memberValueAccessBuilder.GetPropertyValueAccess(otherProperty),
				this.OtherPropertyValue,
				new RegexValidator(this.RegularExpression, RegexOptions.None, this.Negated),
				this.Tag,
				Negated);
		}
	}
}
