// Stand-in for Spring.NET's method invocation: one intercepted call on its way through the
// interceptor chain to the target. Interceptors see it through the AopAlliance IMethodInvocation
// interface, which lives in the calling assembly and is implemented here at run time by name.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace Spring.Aop.Framework
{
    internal sealed class MethodInvocation
    {
        private static readonly Dictionary<Type, MethodInfo> InvokeMethods = new Dictionary<Type, MethodInfo>();

        private readonly ITargetSource _targetSource;
        private readonly object[] _advices;
        private int _nextAdvice;

        public MethodInvocation(object proxy, ITargetSource targetSource, MethodInfo method, object[] arguments, object[] advices)
        {
            Proxy = proxy;
            _targetSource = targetSource;
            Method = method;
            Arguments = arguments;
            _advices = advices;
        }

        public MethodInfo Method { get; }

        public object[] Arguments { get; }

        public object Proxy { get; }

        public object This => Proxy;

        public MemberInfo StaticPart => Method;

        /// <summary>
        /// Each read calls GetTarget again and never calls ReleaseTarget, and Proceed gets a target
        /// of its own. Spring.NET gets the target once for each proxied call.
        /// </summary>
        public object Target => _targetSource == null ? null : _targetSource.GetTarget();

        public Type TargetType => _targetSource == null ? null : _targetSource.TargetType;

        /// <summary>
        /// Calls the next interceptor, or the target once all have been called.
        /// </summary>
        public object Proceed()
        {
            // Interceptors are called by reflection through a forwarding object, so only
            // IMethodInvocation members that match a public member of this class by name and
            // parameter types work; any other member throws NotSupportedException. Spring.NET's
            // invocation implements the interface directly.
            if (_nextAdvice < _advices.Length)
            {
                var advice = _advices[_nextAdvice++];
                var invoke = GetInvokeMethod(advice.GetType());
                var invocation = CallForwardingTypeBuilder.Create(typeof(object), new[] { invoke.GetParameters()[0].ParameterType }, new string[0],
                    (method, arguments) => CallByName(method, arguments));
                return Call(invoke, advice, new[] { invocation });
            }

            if (_targetSource == null)
                throw new InvalidOperationException("The proxy has no target source to call " + Method + " on.");
            var target = _targetSource.GetTarget();
            try
            {
                return Call(Method, target, Arguments);
            }
            finally
            {
                _targetSource.ReleaseTarget(target);
            }
        }

        private object CallByName(MethodInfo method, object[] arguments)
        {
            var own = typeof(MethodInvocation).GetMethod(method.Name, BindingFlags.Instance | BindingFlags.Public, null,
                method.GetParameters().Select(parameter => parameter.ParameterType).ToArray(), null);
            if (own == null)
                throw new NotSupportedException(method.DeclaringType + "." + method.Name + " is not supported by the proxy's method invocation.");
            return own.Invoke(this, arguments);
        }

        private static MethodInfo GetInvokeMethod(Type adviceType)
        {
            lock (InvokeMethods)
            {
                MethodInfo invoke;
                if (!InvokeMethods.TryGetValue(adviceType, out invoke))
                {
                    invoke = adviceType.GetInterfaces()
                        .SelectMany(type => type.GetMethods())
                        .FirstOrDefault(method => method.Name == "Invoke" && method.GetParameters().Length == 1 && method.GetParameters()[0].ParameterType.IsInterface);
                    if (invoke == null)
                        throw new NotSupportedException("Advice " + adviceType + " is not a method interceptor.");
                    InvokeMethods.Add(adviceType, invoke);
                }
                return invoke;
            }
        }

        private static object Call(MethodInfo method, object target, object[] arguments)
        {
            try
            {
                return method.Invoke(target, arguments);
            }
            catch (TargetInvocationException exception)
            {
                ExceptionDispatchInfo.Capture(exception.InnerException).Throw();
                throw;
            }
        }
    }
}
