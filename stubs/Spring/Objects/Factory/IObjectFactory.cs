// Stand-in for Spring.NET's Spring.Objects.Factory.IObjectFactory: objects looked up by name.
namespace Spring.Objects.Factory
{
    public interface IObjectFactory
    {
        bool ContainsObject(string name);

        /// <summary>
        /// Throws when no object of that name is defined here or in a parent factory.
        /// </summary>
        object GetObject(string name);
    }
}
