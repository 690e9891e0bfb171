// Stand-in for Spring.NET's Spring.Objects.Factory.Support.IMethodReplacer: the object that runs in
// place of a method named by a replaced-method element.
using System.Reflection;

namespace Spring.Objects.Factory.Support
{
    public interface IMethodReplacer
    {
        object Implement(object target, MethodInfo method, object[] arguments);
    }
}
