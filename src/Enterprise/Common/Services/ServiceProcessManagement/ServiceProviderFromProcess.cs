/*
 * Builds a local WCF service provider for a running process, addressing the process through a
 * named-pipe endpoint whose name is the process id.
 */
using System.Diagnostics;
using System.Globalization;
using Enterprise.Common.Interop.Interfaces.Win32JobObjects;
using Enterprise.Common.Services.Wcf;

namespace Enterprise.Common.Services.ServiceProcessManagement
{
    public class ServiceProviderFromProcess : IServiceProviderFromProcess
    {
        public IWcfDisposableServiceProvider GetProviderFromProcess(Process process)
        {
            AdvancedGuard.CheckValuesNotNull(process);

            return new WcfLocalServiceProvider(CreateEndpointDescriberForProcess(process));
        }

        public static WcfServicePipeEndpointDescriber CreateEndpointDescriberForProcess(Process process)
        {
            AdvancedGuard.CheckValuesNotNull(process);

            // The id is formatted as an invariant-culture decimal, so 4312 gives the pipe name
            // "4312" regardless of the current culture.
            var processPipeName = process.Id.ToString(CultureInfo.InvariantCulture);
            return new WcfServicePipeEndpointDescriber(processPipeName);
        }
    }
}
