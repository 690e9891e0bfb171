/*
 * Splits a lightweight object container into small interfaces: lookup of object providers by
 * identifier or by type, provider registration, a lifecycle event for when registration is
 * complete, a factory that creates named containers, and logging helpers that build interceptors
 * and component loggers from a component id. Composite interfaces then join lookup, registration,
 * lifecycle and disposal into one type.
 */
using Enterprise.Common.LiteContainer.ObjectProviders;
using Enterprise.Common.Logging;

namespace Enterprise.Common.LiteContainer
{
    /// <summary>
    /// A container whose content is registered, then completed, and which disposes the objects it
    /// created.
    /// </summary>
    public interface ILiteContainer : ILiteContainerContentManager, ILiteContainerLifeCycleManager, System.IDisposable
    {
    }
    /// <summary>
    /// Registration and lookup of object providers.
    /// </summary>
    public interface ILiteContainerContentManager : ILiteContainerAccessor, ILiteContainerRegistrar
    {
    }
    public interface ILiteContainerAccessor
    {
        IObjectProvider GetObjectProvider(string objectIdentifier);
        /// <summary>
        /// Returns every provider registered for a type as a sequence, where GetObjectProvider
        /// returns a single one by identifier.
        /// </summary>
        System.Collections.Generic.IEnumerable<IObjectProvider> GetAllObjectProvidersForType(System.Type objectType);
        System.Collections.Generic.IEnumerable<ObjectProviderDescriptor> ObjectProviderDescriptors { get; }
    }
    public interface ILiteContainerFactory
    {
        ILiteContainer CreateContainer(string containerName);
    }
    public interface ILiteContainerLifeCycleManager
    {
        event System.Action ProvidersRegistrationIsComplete;
        void OnProvidersRegistrationIsComplete();
    }
    public interface ILiteContainerRegistrar
    {
        void Register(string objectIdentifier, System.Type objectType, IObjectProvider objectProvider, bool registerNew);
    }
    public interface ILoggingLiteContainer
    {
        /// <summary>
        /// Exposed as a Func, so callers get the logger by invoking it rather than by reading it
        /// directly.
        /// </summary>
        System.Func<ISupportInformationLogger> SupportInformationLogger { get; }
        AopAlliance.Intercept.IMethodInterceptor CreateLoggingInterceptor(string loggingComponentId);
        IComponentIdAwareComponentLogger CreateComponentLogger(string loggingComponentId);
        /// <summary>
        /// T is limited to value types, as for IComponentLogger&lt;T&gt;, whose Write takes an
        /// event-type value of T.
        /// </summary>
        IComponentIdAwareComponentLogger<T> CreateComponentLogger<T>(string loggingComponentId)
            where T : struct;
    }
}
