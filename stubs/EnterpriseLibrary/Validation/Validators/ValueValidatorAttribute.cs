// Stand-in for Microsoft.Practices.EnterpriseLibrary.Validation.Validators.ValueValidatorAttribute:
// a validation rule put on a type or property; ValidationFactory asks it for its validator.
using System;

namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    public abstract class ValueValidatorAttribute : Attribute
    {
        public string MessageTemplate { get; set; }

        public string Tag { get; set; }

        public bool Negated { get; set; }

        protected abstract Validator DoCreateValidator(Type targetType);

        /// <summary>
        /// For rules that read other members of the owner type; by default the owner is not needed.
        /// </summary>
        protected virtual Validator DoCreateValidator(Type targetType, Type ownerType, MemberValueAccessBuilder memberValueAccessBuilder)
        {
            return DoCreateValidator(targetType);
        }

        internal Validator CreateValidator(Type targetType, Type ownerType, MemberValueAccessBuilder memberValueAccessBuilder)
        {
            return DoCreateValidator(targetType, ownerType, memberValueAccessBuilder);
        }
    }
}
