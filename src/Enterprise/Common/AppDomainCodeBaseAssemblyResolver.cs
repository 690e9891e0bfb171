/*
 * Loads assemblies the runtime cannot find by looking for a matching .dll or .exe file in one
 * fixed directory. Each constructor validates its arguments and then hooks OnResolveEvent onto an
 * app domain's AssemblyResolve event. That app domain is the current one unless one is passed in.
 * Dispose unhooks the handler, so an instance stays active from construction until it is disposed.
 * Failures while probing are logged and reported as null.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Enterprise.Common.Logging;

namespace Enterprise.Common
{
    public sealed class AppDomainCodeBaseAssemblyResolver : IDisposable
    {
        private readonly AppDomain _appDomain;
        private readonly string _codeBase;

        public AppDomainCodeBaseAssemblyResolver(string codeBase)
            : this(AppDomain.CurrentDomain, codeBase, new EmptyComponentLogger())
        {
        }

        public AppDomainCodeBaseAssemblyResolver(string codeBase, IComponentLogger logger)
        {
            Guard.CheckNotEmpty(_codeBase = codeBase, "codeBase");
            Logger = Guard.GetNotNull(logger, "logger");
            _appDomain = AppDomain.CurrentDomain;
            _appDomain.AssemblyResolve += OnResolveEvent;
        }

        public AppDomainCodeBaseAssemblyResolver(AppDomain appDomain, string codeBase, IComponentLogger logger)
        {
            Guard.CheckNotEmpty(_codeBase = codeBase, "codeBase");
            Logger = Guard.GetNotNull(logger, "logger");
            _appDomain = Guard.GetNotNull(appDomain, "appDomain");
            _appDomain.AssemblyResolve += OnResolveEvent;
        }

        private IComponentLogger Logger { get; set; }

        /// <summary>
        /// The argument checks sit outside the try, so a null or empty request throws instead of
        /// being logged.
        /// </summary>
        public Assembly OnResolveEvent(object sender, ResolveEventArgs args)
        {
            Guard.CheckNotNull(args, "args");
            Guard.CheckNotEmpty(args.Name, "args.Name");

            try
            {
                var assemblyName = new AssemblyName(args.Name);
                // For assembly name Foo and code base C:\app\AnyCpuDll\ this probes
                // C:\app\AnyCpuDll\Foo.dll and C:\app\AnyCpuDll\Foo.exe.
                var filePaths = new[] { Path.Combine(_codeBase, assemblyName.Name) + ".dll", Path.Combine(_codeBase, assemblyName.Name) + ".exe" };
                var existingFilePaths = filePaths.Where(File.Exists);
                // Only a single match is loaded; when both files exist or neither does, null is
                // returned, telling the runtime the assembly was not resolved here.
                if (existingFilePaths.Count() == 1)
                {
                    // Setting CodeBase to the absolute file path lets Assembly.Load find the file
                    // while keeping the requested identity.
                    assemblyName.CodeBase = Path.GetFullPath(existingFilePaths.Single());
                    return Assembly.Load(assemblyName);
                }
            }
            catch (Exception ex)
            {
                Logger.Write(EventSeverity.Error, ex.ToString());
            }
            return null;
        }

        public void Dispose()
        {
            _appDomain.AssemblyResolve -= OnResolveEvent;
        }
    }
}
