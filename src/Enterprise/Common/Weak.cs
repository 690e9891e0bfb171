using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using Enterprise.Common.Helpers;

namespace Enterprise.Common
{
    /// <summary>
    /// Wraps delegates so the returned delegate does not keep the target object alive; calls after
    /// the target is collected do nothing.
    /// </summary>
    public static class Weak
    {
        /// <remarks>
        /// The Action's Target must not be a compiler generated class, 
        /// otherwise this method will throw an exception
        /// </remarks>
        public static Action Action(Action action)
        {
            // The holder keeps only a weak reference to the target and the MethodInfo, so the
            // lambda captures no strong reference to the listener.
            var delegateHolder = new WeakDelegateHolder(action);

            return () => delegateHolder.Invoke();
        }

        /// <remarks>
        /// The Action's Target must not be a compiler generated class, 
        /// otherwise this method will throw an exception
        /// </remarks>
        public static Action<T> Action<T>(Action<T> action)
        {
            var delegateHolder = new WeakDelegateHolder(action);

            return argument => delegateHolder.Invoke(argument);
        }

        /// <remarks>
        /// The Action's Target must not be a compiler generated class, 
        /// otherwise this method will throw an exception
        /// </remarks>
        public static Action<T1, T2> Action<T1, T2>(Action<T1, T2> action)
        {
            var delegateHolder = new WeakDelegateHolder(action);

            return (argument1, argument2) => delegateHolder.Invoke(argument1, argument2);
        }

		public static PropertyChangedEventHandler PropertyChangedEventHandler(Action<object, PropertyChangedEventArgs> action)
        {
            // Checked here as well, before the holder, so a null action fails at this entry point.
            AdvancedGuard.CheckValuesNotNull(new { action });
            var delegateHolder = new WeakDelegateHolder(action);

            return (argument1, argument2) => delegateHolder.Invoke(argument1, argument2);
        }

        /// <summary>
        /// Static methods have a null Target, which the constructor check rejects, so only instance
        /// methods can be wrapped.
        /// </summary>
        private class WeakDelegateHolder
        {
            private readonly MethodInfo _methodInfo;
            private readonly WeakReference _targetReference;

            public WeakDelegateHolder(Delegate @delegate)
            {
                AdvancedGuard.CheckValuesNotNull(new { @delegate });

                // A closure object is referenced only by the delegate itself and would be
                // collected almost at once, silently disabling the callback.
                CheckTargetTypeIsNotCompilerGenerated(@delegate.Target);

                _targetReference = new WeakReference(@delegate.Target);
                _methodInfo = @delegate.Method;
            }

            public void Invoke(params object[] parameters)
            {
                object target = _targetReference.Target;
                if (target != null)
                {
                    // Invoked through reflection, so arguments are boxed and exceptions arrive
                    // wrapped in TargetInvocationException.
                    _methodInfo.Invoke(target, parameters);
                }
            }

            private static void CheckTargetTypeIsNotCompilerGenerated(object delegateTarget)
            {
                AdvancedGuard.CheckValuesNotNull(new { delegateTarget });

                Guard.CheckFalse(ReflectionHelper.HasAttribute(delegateTarget.GetType(), typeof(CompilerGeneratedAttribute)),
                    "In order to create a Weak Action from a delegate, the delegate's Target should not be a compiler generated class");
            }
        }
    }
}
