using System.IO;
using System.Runtime.InteropServices;
using Enterprise.Common.Interop;

namespace Enterprise.Common.SideBySide
{
    /// <summary>
    /// This class is intended to provide a mechanism for Side by side component activation context.
    /// </summary>
    /// <remarks>
    /// Builds within itself an unmanaged resource. It has to be disposed when no longer necessary.
    /// </remarks>
    public sealed class ActivationContext : IActivationContext
    {
        #region Fields

        private readonly ActivationContextHandle _contextHandle;

        #endregion

        #region Constructors

        /// <summary>
        /// ActivationContext class constructor.
        /// </summary>
        /// <param name="manifestPath">Policy manifest path</param>
        public ActivationContext(string manifestPath)
            : this(manifestPath, false)
        {

        }
        /// <summary>
        /// ActivationContext class constructor.
        /// </summary>
        /// <param name="manifestPath">Policy manifest path</param>
        /// <param name="processDefault">set process default context</param>
        public ActivationContext(string manifestPath, bool processDefault)
        {
            UnmanagedActivationContext activationContextStruct = default(UnmanagedActivationContext);
            activationContextStruct.LpSource = manifestPath;
            // CreateActCtxW rejects the structure unless CbSize matches its marshalled size.
            activationContextStruct.CbSize = Marshal.SizeOf(typeof(UnmanagedActivationContext));

            UnmanagedActivationContext activationContext = activationContextStruct;
            // The manifest's folder becomes the assembly directory, so dependent files resolve
            // next to the manifest. A bare file name sets no directory and leaves the flag off.
            string path = Path.GetDirectoryName(manifestPath);

            if (!string.IsNullOrEmpty(path))
            {
                activationContext.LpAssemblyDirectory = path;
                activationContext.DwFlags |= ContextFlag.AssemblyDirectoryValid;
            }

            if (processDefault)
            {
                // Makes this the process-wide default context, not just one activated per thread.
                activationContext.DwFlags |= ContextFlag.SetProcessDefault;
            }

            _contextHandle = Win32Imports.CreateActCtxW(ref activationContext);

            // CreateActCtxW signals failure with an invalid handle value, so the constructor
            // throws and no instance holds a bad handle.
            if (_contextHandle.IsInvalid)
            {
                Marshal.ThrowExceptionForHR(Marshal.GetHRForLastWin32Error());
            }
        }

        #endregion

        #region IActivationContext Members

        /// <summary>
        /// Activates constructed contexts.
        /// </summary>
        /// <returns>Activated context that should be deactivated by user.</returns>
        public IActivatedContext Activate()
        {
            // Each call creates a separate activation with its own cookie. Each must be
            // deactivated before this context is disposed.
            return new ActivatedContext(_contextHandle);
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// IDisposable interface method implementation - releases unmanaged resource.
        /// </summary>
        public void Dispose()
        {
            // Closing the SafeHandle releases the context.
            _contextHandle.Close();
        }

        #endregion
    }
}
