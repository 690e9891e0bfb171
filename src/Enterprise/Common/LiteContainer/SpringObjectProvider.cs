/*
 * Exposes a container's lookup through one GetObject(name) method: the name is resolved to its
 * registered provider, and that provider is asked for an object. XmlOverridableLiteContainer hands
 * an instance of this class to its Spring context.
 */
using Enterprise.Common.Logging;

namespace Enterprise.Common.LiteContainer
{
    public class SpringObjectProvider
    {
        private readonly ILiteContainerAccessor _liteContainer;

        public SpringObjectProvider(ILiteContainer liteContainer)
        {
            AdvancedGuard.CheckValuesNotNull(liteContainer);
            _liteContainer = liteContainer;
        }

        // ReSharper disable InconsistentNaming
        public object GetObject(string objectName)
        // ReSharper restore InconsistentNaming
        {
            AdvancedGuard.CheckValuesNotNull(objectName);
            return _liteContainer.GetObjectProvider(objectName).GetObject();
        }
    }
}
