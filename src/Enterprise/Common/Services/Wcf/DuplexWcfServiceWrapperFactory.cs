/*
 * Creates duplex service wrappers that share one endpoint describer and one set of callback
 * behaviors; each GetWrapper call builds a new wrapper, whose constructor already opens the
 * channel.
 */
using System.Collections.Generic;
using System.ServiceModel.Description;
using Enterprise.Common.Aop;

namespace Enterprise.Common.Services.Wcf
{
	public class DuplexWcfServiceWrapperFactory : IDuplexWcfServiceWrapperFactory
	{
		private readonly IWcfServiceEndpointDescriber _serviceEndpointDescriber;
		private readonly IEnumerable<IEndpointBehavior> _callbackBehaviors;

		public DuplexWcfServiceWrapperFactory(IWcfServiceEndpointDescriber serviceEndpointDescriber, IEnumerable<IEndpointBehavior> callbackBehaviors)
		{
			AdvancedGuard.CheckValuesNotNull(serviceEndpointDescriber, callbackBehaviors);

			_serviceEndpointDescriber = serviceEndpointDescriber;
			_callbackBehaviors = callbackBehaviors;
		}

		public IWcfServiceWrapper<T> GetWrapper<T>(object callback) where T : class
		{
			// A null callback is rejected by the wrapper constructor's check.
			return new DuplexWcfServiceWrapper<T>(_serviceEndpointDescriber, callback, _callbackBehaviors);
		}
	}
}
