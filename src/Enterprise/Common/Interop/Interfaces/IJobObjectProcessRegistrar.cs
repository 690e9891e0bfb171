using System.Diagnostics;

namespace Enterprise.Common.Interop.Interfaces.Win32JobObjects
{
    /// <summary>
    /// Puts started processes into the job object that ties their lifetime to the parent.
    /// </summary>
    public interface IJobObjectProcessRegistrar
    {
        void AddProcess(Process process);
    }
}
