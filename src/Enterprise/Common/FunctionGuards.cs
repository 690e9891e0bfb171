/*
 * Wraps a delegate so that every call of the returned delegate checks the wrapped function's
 * result and throws ContractViolationException instead of passing a null on. A null delegate is
 * rejected at wrap time through AdvancedGuard.
 */
using System;
using Enterprise.Common.Helpers;

namespace Enterprise.Common
{
    public static class FunctionGuards
    {
        public static Func<TResult> ToNotNullResultGuarded<TResult>(this Func<TResult> function) where TResult : class
        {
            AdvancedGuard.CheckValuesNotNull(new { function });
            // The null check runs on each invocation, not when wrapping. The exception factory is
            // only evaluated when the result is actually null.
            return () => Guard.GetNotNull(function(), () => new ContractViolationException("function {0}" + function + " returned null"));
        }

        public static Func<T, TResult> ToNotNullResultGuarded<T, TResult>(this Func<T, TResult> function) where T : class where TResult : class
        {
            AdvancedGuard.CheckValuesNotNull(new { function });
            // The input arguments are passed straight through without checks. Only the result is
            // guarded, as in the other overloads.
            return inputParameter => Guard.GetNotNull(function(inputParameter), () => new ContractViolationException("function {0}" + function + " returned null"));
        }

        public static Func<T1, T2, TResult> ToNotNullResultGuarded<T1, T2, TResult>(this Func<T1, T2, TResult> function) where T1 : class where T2 : class where TResult : class
        {
            AdvancedGuard.CheckValuesNotNull(new { function });
            return (inputParameter1, inputParameter2) => Guard.GetNotNull(function(inputParameter1, inputParameter2), () => new ContractViolationException("function {0}" + function + " returned null"));
        }
    }
}
