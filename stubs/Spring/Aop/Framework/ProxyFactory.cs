// Stand-in for Spring.NET's Spring.Aop.Framework.ProxyFactory: builds a proxy implementing the added
// interfaces whose calls pass through the added interceptors, in the order added, to the target.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Spring.Aop.Framework
{
    public class ProxyFactory
    {
        private readonly List<Type> _interfaces = new List<Type>();
        private readonly List<object> _advices = new List<object>();

        public ProxyFactory()
        {
        }

        public ProxyFactory(object target)
        {
            TargetSource = new SingletonTargetSource(target);
        }

        public ITargetSource TargetSource { get; set; }

        public void AddInterface(Type intf)
        {
            if (!intf.IsInterface)
                throw new ArgumentException(intf + " is not an interface.", "intf");
            if (!_interfaces.Contains(intf))
                _interfaces.Add(intf);
        }

        /// <summary>
        /// advice is an AopAlliance method interceptor: an object with a method
        /// Invoke(IMethodInvocation).
        /// </summary>
        public void AddAdvice(object advice)
        {
            // An advice that is not a method interceptor is not rejected here but only when a
            // proxied call reaches it. Spring.NET's AddAdvice also takes before, after-returning
            // and throws advice, which this stub cannot run.
            if (advice == null)
                throw new ArgumentNullException("advice");
            _advices.Add(advice);
        }

        public object GetProxy()
        {
            var targetSource = TargetSource;
            var advices = _advices.ToArray();
            object proxy = null;
            proxy = CallForwardingTypeBuilder.Create(typeof(object), _interfaces, new string[0],
                (method, arguments) => new MethodInvocation(proxy, targetSource, method, arguments, advices).Proceed());
            return proxy;
        }

        private sealed class SingletonTargetSource : ITargetSource
        {
            private readonly object _target;

            public SingletonTargetSource(object target)
            {
                if (target == null)
                    throw new ArgumentNullException("target");
                _target = target;
            }

            public Type TargetType => _target.GetType();

            public bool IsStatic => true;

            public object GetTarget()
            {
                return _target;
            }

            public void ReleaseTarget(object target)
            {
            }
        }
    }
}
