// Stand-in for Microsoft.Practices.EnterpriseLibrary.Validation.Validators.ValueValidator<T>: a
// value validator for values of type T; a value of another type fails.
namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    public abstract class ValueValidator<T> : ValueValidator
    {
        protected ValueValidator(string messageTemplate, string tag, bool negated)
            : base(messageTemplate, tag, negated)
        {
        }

        protected internal sealed override void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            if (objectToValidate != null && !(objectToValidate is T))
            {
                LogValidationResult(validationResults, "The value of " + key + " is not a " + typeof(T) + ".", currentTarget, key);
                return;
            }

            DoValidate(objectToValidate == null ? default(T) : (T)objectToValidate, currentTarget, key, validationResults);
        }

        protected abstract void DoValidate(T objectToValidate, object currentTarget, string key, ValidationResults validationResults);
    }
}
