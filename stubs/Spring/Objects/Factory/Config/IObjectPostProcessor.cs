// Stand-in for Spring.NET's Spring.Objects.Factory.Config.IObjectPostProcessor: an object of a
// context that sees every other object the context creates.
namespace Spring.Objects.Factory.Config
{
    public interface IObjectPostProcessor
    {
        /// <summary>
        /// Called after the object's properties are set; returns the object to use in its place.
        /// </summary>
        object PostProcessBeforeInitialization(object instance, string name);

        /// <summary>
        /// Called last, after PostProcessBeforeInitialization; returns the object to use in its
        /// place.
        /// </summary>
        object PostProcessAfterInitialization(object instance, string objectName);
    }
}
