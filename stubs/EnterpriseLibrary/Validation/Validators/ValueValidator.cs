// Stand-in for Microsoft.Practices.EnterpriseLibrary.Validation.Validators.ValueValidator: a
// validator of one value that can be negated; without a message template it uses its default one.
namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    public abstract class ValueValidator : Validator
    {
        protected ValueValidator(string messageTemplate, string tag, bool negated)
            : base(messageTemplate, tag)
        {
            Negated = negated;
        }

        public bool Negated { get; private set; }

        protected abstract string DefaultNonNegatedMessageTemplate { get; }

        protected abstract string DefaultNegatedMessageTemplate { get; }

        /// <summary>
        /// The failure message: the template formatted with {0} value, {1} key, {2} tag and the
        /// validator's own arguments after them.
        /// </summary>
        protected string FormatMessage(object objectToValidate, string key, params object[] arguments)
        {
            var template = MessageTemplate ?? (Negated ? DefaultNegatedMessageTemplate : DefaultNonNegatedMessageTemplate);
            var all = new object[3 + arguments.Length];
            all[0] = objectToValidate;
            all[1] = key;
            all[2] = Tag;
            arguments.CopyTo(all, 3);
            return string.Format(template, all);
        }
    }
}
