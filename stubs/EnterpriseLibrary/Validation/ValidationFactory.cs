// Stand-in for Microsoft.Practices.EnterpriseLibrary.Validation.ValidationFactory: builds a
// validator for a type from the ValueValidatorAttributes on the type and on its public properties,
// the interfaces it implements included (subset classes carry their rules on their interfaces).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Microsoft.Practices.EnterpriseLibrary.Validation
{
    public static class ValidationFactory
    {
        public static Validator CreateValidator(Type targetType)
        {
            var builder = new MemberValueAccessBuilder();
            var types = new[] { targetType }.Concat(targetType.GetInterfaces()).ToArray();

            var objectValidators =
                from type in types
                from attribute in type.GetCustomAttributes(typeof(ValueValidatorAttribute), false).Cast<ValueValidatorAttribute>()
                select new MemberValidator(null, attribute.CreateValidator(targetType, targetType, builder));

            var propertyValidators =
                from type in types
                from property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                where property.GetIndexParameters().Length == 0
                from attribute in property.GetCustomAttributes(typeof(ValueValidatorAttribute), true).Cast<ValueValidatorAttribute>()
                select new MemberValidator(property, attribute.CreateValidator(property.PropertyType, type, builder));

            return new MemberValidator(null, objectValidators.Concat(propertyValidators).ToArray());
        }

        /// <summary>
        /// Runs its validators on the target itself (no property) or on one property's value,
        /// keyed by the property name.
        /// </summary>
        private sealed class MemberValidator : Validator
        {
            private readonly PropertyInfo _property;
            private readonly IEnumerable<Validator> _validators;

            public MemberValidator(PropertyInfo property, params Validator[] validators)
                : base(null, null)
            {
                _property = property;
                _validators = validators;
            }

            protected internal override void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults)
            {
                if (_property != null)
                {
                    currentTarget = objectToValidate;
                    key = _property.Name;
                    objectToValidate = objectToValidate == null ? null : _property.GetValue(objectToValidate, null);
                }

                foreach (var validator in _validators)
                {
                    validator.DoValidate(objectToValidate, currentTarget, key, validationResults);
                }
            }
        }
    }
}
