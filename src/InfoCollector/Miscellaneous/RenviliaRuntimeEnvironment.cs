using System;
using System.IO;
using System.Xml;
using System.Xml.XPath;
using System.Reflection;
using Microsoft.Win32;

using Enterprise.Common;
using InfoCollector.Properties;


namespace InfoCollector.Miscellaneous
{
    /// <summary>
    /// Discovers information about RENVILIA runtime environment.
    /// </summary>
    public static class RenviliaRuntimeEnvironment {
        /// <summary>
        /// Gets a flag that indicates if the product is installed (flag gets triggered even if the product is in the process
        /// of being uninstalled).
        /// </summary>
        public static bool ProductIsInstalled {
            get {
                // Passes false so a missing install yields false instead of an exception.
                return GetInstallationPath(false) != null;
            }
        }

        /// <summary>
        /// Gets the path where the product is installed.
        /// </summary>
        public static string InstallationPath {
            get {
                // Throws InvalidOperationException when the product is not installed, so every
                // path property built on it throws too.
                return GetInstallationPath(true);
            }
        }

        /// <summary>
        /// Gets a product version number (eg. 8.1.100.186).
        /// </summary>
        public static string ProductVersion {
            get {
                var versionInfoContainer = GetVersionInfoContainerStream();

                // The version is read from an XML resource embedded in the product's Common.dll,
                // not from the assembly version.
                var doc = new XPathDocument(versionInfoContainer);
                var navigator = doc.CreateNavigator();
                var nsResolver = new XmlNamespaceManager(navigator.NameTable);
                nsResolver.AddNamespace(Constants.DefaultSpringNamespace.Key, Constants.DefaultSpringNamespace.Value);

                // Queries with the registered namespace prefix because the document's elements are
                // in that namespace; an unprefixed XPath would match nothing.
                var node = Guard.GetNotNull(navigator
                    .SelectSingleNode(String.Format(
                        "/{0}:objects/{0}:object[@id='isdVersionInfo']/{0}:constructor-arg"
                            , Constants.DefaultSpringNamespace.Key)
                    , nsResolver)
                    , () => new InvalidOperationException( "Request /{0}:objects/{0}:object[@id='isdVersionInfo']/{0}:constructor-arg did not produce any results." ) );

                // The version is the value attribute of the constructor-arg element; an empty
                // string comes back if that attribute is absent.
                return node.GetAttribute("value", string.Empty);
            }
        }

        /// <summary>
        /// Gets the path where the product keeps its logs.
        /// </summary>
        public static string LogPath {
            get {
                return Path.Combine(InstallationPath, "logs");
            }
        }

        /// <summary>
        /// Gets the path where the product keeps its configuration files.
        /// </summary>
        public static string ConfigPath {
            get {
                return Path.Combine(InstallationPath, "Configuration");
            }
        }

        /// <summary>
        /// Gets the path to the product's Ioc config files.
        /// </summary>
        public static string IocConfigPath {
            get {
                return Path.Combine(InstallationPath, "Ioc.Config");
            }
        }


        /// <summary>
        /// Gets the path where the product is installed.
        /// </summary>
        private static string GetInstallationPath(bool throwOnErrors) {
            // The install location is read from the 32-bit registry view even on 64-bit Windows.
            var installationPath = Registry.LocalMachine.Get32BitValueOn64BitSystem(@"SOFTWARE\Microsoft\MMC\SnapIns\FX:{ccf061c4-b4b1-405f-9af6-e04741f5e7e3}", "ApplicationBase");
            // A missing, empty or whitespace-only value counts as not installed.
            if (!installationPath.IsNullOrWhiteSpace()) {
                return installationPath;
            }
            if (throwOnErrors) {
                throw new InvalidOperationException(Resources.RenviliaIsNotInstalledHere);
            }

            return null;
        }

        /// <summary>
        /// Gets a stream with XML document containing product version information embedded.
        /// </summary>
        private static Stream GetVersionInfoContainerStream() {
            var commonDllPath = Path.Combine(InstallationPath, "Common.dll");
            // LoadFrom loads the product's assembly into this process, and it stays loaded for the
            // life of the application domain.
            var commonDllAssembly = Guard.GetNotNull(Assembly.LoadFrom(commonDllPath), () => new InvalidOperationException( "Could not load assembly Common that is required to detect version info." ) );
            var stream = commonDllAssembly.GetManifestResourceStream("Common.Ioc.Config.IsdVersionInfo.xml");
            return Guard.GetNotNull(stream, () => new InvalidOperationException( "Gould not get resource Common.Ioc.Config.IsdVersionInfo.xml from Common that is required to detect version info." ) );
        }
    }
}
