// Stand-in for Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RegexValidator: the
// string must match the pattern (must not, when negated); null never matches.
using System.Text.RegularExpressions;

namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    public class RegexValidator : ValueValidator<string>
    {
        private readonly Regex _regex;

        public RegexValidator(string pattern, RegexOptions options, string messageTemplate, bool negated)
            : base(messageTemplate, null, negated)
        {
            _regex = new Regex(pattern, options);
        }

        public RegexValidator(string pattern, RegexOptions options, bool negated)
            : this(pattern, options, null, negated)
        {
        }

        protected override void DoValidate(string objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            var matches = objectToValidate != null && _regex.IsMatch(objectToValidate);
            if (matches == Negated)
            {
                LogValidationResult(validationResults, FormatMessage(objectToValidate, key, _regex), currentTarget, key);
            }
        }

        protected override string DefaultNonNegatedMessageTemplate
        {
            get { return "The value must match the pattern \"{3}\"."; }
        }

        protected override string DefaultNegatedMessageTemplate
        {
            get { return "The value must not match the pattern \"{3}\"."; }
        }
    }
}
