/*
 * Supplies the machine's full name as a string.
 */
namespace Enterprise.Common
{
    public interface IFullMachineNameProvider
    {
        string GetFullMachineName();
    }
}
