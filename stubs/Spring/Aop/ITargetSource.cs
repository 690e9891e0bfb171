// Stand-in for Spring.NET's Spring.Aop.ITargetSource: where a proxy gets the object its calls go to.
using System;

namespace Spring.Aop
{
    public interface ITargetSource
    {
        Type TargetType { get; }

        /// <summary>
        /// True when GetTarget always returns the same object.
        /// </summary>
        bool IsStatic { get; }

        object GetTarget();

        void ReleaseTarget(object target);
    }
}
