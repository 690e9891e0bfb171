/*
 * Declares ending a given System.Diagnostics.Process.
 */
using System.Diagnostics;

namespace Enterprise.Common.Services.ServiceProcessManagement
{
    public interface IOutprocKillerByProcessTerminator
    {
        void KillProcess(Process process);
    }
}
