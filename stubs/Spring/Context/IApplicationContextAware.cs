// Stand-in for Spring.NET's Spring.Context.IApplicationContextAware: objects that are given the
// context that created them.
namespace Spring.Context
{
    public interface IApplicationContextAware
    {
        /// <summary>
        /// Set by the context after the object's properties.
        /// </summary>
        IApplicationContext ApplicationContext { set; }
    }
}
