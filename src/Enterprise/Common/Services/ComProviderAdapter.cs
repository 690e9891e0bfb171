namespace Enterprise.Common.Services
{
    using System;
    using Dcom;
    using Resources;

    /// <summary>
    /// Provides a mechanism for retrieving a service object; that is, an object that provides
    ///             custom support to other objects.
    /// </summary>
    public sealed class ComProviderAdapter : IProvider
    {
        private readonly IComProvider _wrapped;

        /// <summary>
        /// Initializes a new instance of the <see cref="ComProviderAdapter"/> class.
        /// </summary>
        /// <param name="wrapped"></param>
        public ComProviderAdapter(IComProvider wrapped)
        {
            _wrapped = Guard.GetNotNull(wrapped, "wrapped");
        }

        #region IServiceProvider

        /// <summary>
        /// Gets the service object of the specified type.
        /// </summary>
        /// <param name="serviceType">An object that specifies the type of service object to get.</param>
        /// <returns>
        /// A service object of type <paramref name="serviceType"/>.
        ///   - or -
        ///   null if there is no service object of type <paramref name="serviceType"/>.
        /// </returns>
        public object GetService(Type serviceType)
        {
            Guard.CheckNotNull(serviceType, "serviceType");
            // The COM side looks services up by assembly-qualified name, so the name must match
            // exactly, including version and public key token.
            return _wrapped.GetService(serviceType.AssemblyQualifiedName);
        }

        #endregion
    }
}
