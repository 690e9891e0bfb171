/*
 * Fixes the WCF pipe endpoint describer's constructor argument to "watchdog".
 */
using Enterprise.Common;
using Enterprise.Common.Services.Wcf;

namespace Common
{
    public class WatchdogPipelineEndpointDescriber : WcfServicePipeEndpointDescriber
    {
        public WatchdogPipelineEndpointDescriber() : base ("watchdog")
        {
        }
    }
}
