/*
 * Implements the job-object registrar with a method that does nothing, so started processes are
 * not placed in any job object.
 */
using System.Diagnostics;
using Enterprise.Common.Interop.Interfaces.Win32JobObjects;
using JetBrains.Annotations;

namespace Enterprise.Common.Services.ServiceProcessManagement
{
    public class NoJobObjectProcessRegistrar : IJobObjectProcessRegistrar
    {
        public void AddProcess([NotNull] Process process)
        {
            // Do nothing
        }
    }
}
