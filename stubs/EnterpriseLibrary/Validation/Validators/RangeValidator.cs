// Stand-in for Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeValidator<T> and
// RangeBoundaryType: the value must lie between the bounds (outside them when negated).
using System;

namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    public enum RangeBoundaryType
    {
        Inclusive
    }

    public class RangeValidator<T> : ValueValidator<T>
        where T : IComparable
    {
        private readonly T _lowerBound;
        private readonly T _upperBound;

        /// <summary>
        /// Both bounds are inclusive (the only boundary type used).
        /// </summary>
        public RangeValidator(T lowerBound, RangeBoundaryType lowerBoundType, T upperBound, RangeBoundaryType upperBoundType, string messageTemplate, bool negated)
            : base(messageTemplate, null, negated)
        {
            _lowerBound = lowerBound;
            _upperBound = upperBound;
        }

        protected override void DoValidate(T objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            var inRange = objectToValidate != null
                          && objectToValidate.CompareTo(_lowerBound) >= 0
                          && objectToValidate.CompareTo(_upperBound) <= 0;
            if (inRange == Negated)
            {
                LogValidationResult(validationResults, FormatMessage(objectToValidate, key, _lowerBound, _upperBound), currentTarget, key);
            }
        }

        protected override string DefaultNonNegatedMessageTemplate
        {
            get { return "The value must be between {3} and {4}."; }
        }

        protected override string DefaultNegatedMessageTemplate
        {
            get { return "The value must not be between {3} and {4}."; }
        }
    }
}
