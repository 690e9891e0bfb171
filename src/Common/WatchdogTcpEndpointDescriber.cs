/*
 * Fixes the WCF TCP endpoint describer's constructor argument to 13000.
 */
using Enterprise.Common.Services.Wcf;

namespace Common
{
    public class WatchdogTcpEndpointDescriber : WcfServiceTcpEndpointDescriber
    {
        public WatchdogTcpEndpointDescriber() : base (13000)
        {
        }
    }
}
