/*
 * Typed counterpart of the reflected wrapper for a contract known at compile time. It constructs
 * ChannelFactory<TService> directly and takes channels from its CreateChannel, with no reflection
 * involved.
 */
using System;
using System.ServiceModel;

namespace Enterprise.Common.Services.Wcf
{
    public sealed class WcfServiceWrapper<TService> : WcfServiceWrapperBase<TService, ChannelFactory<TService>>, IWcfServiceWrapper<TService>
        where TService: class
    {
        #region Constructors

        public WcfServiceWrapper(IWcfServiceEndpointDescriber wcfServiceEndpointDescriber)
        {
            // Passes the contract type itself to the shared base setup.
            Initialize(typeof(TService), wcfServiceEndpointDescriber);
        }

        #endregion Constructors

        #region Methods

        protected override ChannelFactory<TService> CreateChannelFactory(Type serviceType, System.ServiceModel.Channels.Binding binding, EndpointAddress address)
        {
            return new ChannelFactory<TService>(binding, address);
        }

        protected override TService CreateChannel(ChannelFactory<TService> channelFactory)
        {
            return channelFactory.CreateChannel();
        }

        #endregion Methods
    }
}
