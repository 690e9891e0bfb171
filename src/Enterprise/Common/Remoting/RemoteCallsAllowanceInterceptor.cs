/*
 * Method interceptor that counts each intercepted call with the remote calls monitor for as long
 * as the call runs.
 */
using AopAlliance.Intercept;

namespace Enterprise.Common.Remoting
{
  public sealed class RemoteCallsAllowanceInterceptor : IMethodInterceptor
  {
    public RemoteCallsAllowanceInterceptor( IRemoteCallsMonitor remoteCallsMonitor )
    {
      AdvancedGuard.CheckValuesNotNull( remoteCallsMonitor );

      _remoteCallsMonitor = remoteCallsMonitor;
    }


    public object Invoke( IMethodInvocation invocation )
    {
      AdvancedGuard.CheckValuesNotNull( invocation );

      // After shutdown, registering throws, so the target method never runs. The using block
      // deregisters the call even when Proceed throws.
      using( _remoteCallsMonitor.RegisterRemoteCall() )
        return invocation.Proceed();
    }


    readonly IRemoteCallsMonitor _remoteCallsMonitor;
  }
}
