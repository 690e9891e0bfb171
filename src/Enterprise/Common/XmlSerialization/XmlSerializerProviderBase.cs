using Enterprise.Common.Patterns;

namespace Enterprise.Common.XmlSerialization
{
    /// <summary>
    /// Unifies the work with different xml ceialization tehcnologies, 
    /// like XmlSerializer or DataContractSerializer
    /// </summary>
    public abstract class XmlSerializerProviderBase : HandlerBase<System.Type, IXmlSerializer>, IXmlSerializerProvider
    {
        /// <summary>
        /// Providers map a Type to an IXmlSerializer through the handler base; derived types supply
        /// CanHandle and GuardedHandle.
        /// </summary>
        protected XmlSerializerProviderBase()
        {
        }
    }
}
