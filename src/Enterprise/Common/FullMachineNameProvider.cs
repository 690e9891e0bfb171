/*
 * Exposes HostAndDomainEnvironment.FullMachineName through the IFullMachineNameProvider interface.
 */
namespace Enterprise.Common
{
  public class FullMachineNameProvider : IFullMachineNameProvider
  {
    public string GetFullMachineName()
    {
      return HostAndDomainEnvironment.FullMachineName;
    }
  }
}
