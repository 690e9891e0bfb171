/*
 * Starts a process, taking a callback for when it exits, and returns it.
 */
using System;
using System.Diagnostics;

namespace Enterprise.Common.Services.ServiceProcessManagement
{
    public interface IServiceProcessStarter
    {
        Process Start(Action onProcessExited);
    }
}
