/*
 * Service wrapper for a contract type that is only known at run time. It closes ChannelFactory<T>
 * over that type and calls its CreateChannel through reflection, because the type cannot be
 * written as a generic argument.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Reflection;
using Enterprise.Common.Collections;


namespace Enterprise.Common.Services.Wcf
{
    internal sealed class WcfReflectedServiceWrapper : WcfServiceWrapperBase<object, ChannelFactory>, IWcfReflectedServiceWrapper
    {
        #region Constructors

        public WcfReflectedServiceWrapper(Type serviceType, IWcfServiceEndpointDescriber wcfServiceEndpointDescriber)
        {
            Initialize(serviceType, wcfServiceEndpointDescriber);
        }

        #endregion Constructors

        #region Methods

        protected override ChannelFactory CreateChannelFactory(Type serviceType, Binding binding, EndpointAddress address)
        {
            var channelFactoryType = typeof(ChannelFactory<>).MakeGenericType(serviceType);
            // Activator picks the ChannelFactory<T>(Binding, EndpointAddress) constructor from the
            // types of the two arguments.
            return (ChannelFactory)Activator.CreateInstance(channelFactoryType, binding, address);
        }

        protected override object CreateChannel(ChannelFactory channelFactory)
        {
            // Type.EmptyTypes selects the parameterless CreateChannel overload from among the
            // overloads.
            var createChannelMethod = channelFactory.GetType().GetMethod("CreateChannel", Type.EmptyTypes);
            return createChannelMethod.Invoke(channelFactory, new object[0]);
        }

        #endregion Methods
    }
}
