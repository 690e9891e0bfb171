// Stand-in for Microsoft.Practices.EnterpriseLibrary.Validation.Validator: the base of every
// validator; Validate runs DoValidate on the object and returns the failures it logged.
namespace Microsoft.Practices.EnterpriseLibrary.Validation
{
    public abstract class Validator
    {
        protected Validator(string messageTemplate, string tag)
        {
            MessageTemplate = messageTemplate;
            Tag = tag;
        }

        public string MessageTemplate { get; private set; }

        public string Tag { get; private set; }

        public ValidationResults Validate(object target)
        {
            var results = new ValidationResults();
            DoValidate(target, target, null, results);
            return results;
        }

        protected internal abstract void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults);

        protected void LogValidationResult(ValidationResults validationResults, string message, object target, string key)
        {
            validationResults.AddResult(new ValidationResult(message));
        }
    }
}
