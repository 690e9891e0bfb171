/*
 * Spring resource for the embeddedOrFile protocol. It reads a container definition from a file in
 * the configured folder if one exists, and otherwise from a manifest resource in the assembly
 * named in the URI. The URI is parsed once into resource and assembly names. The folder and
 * resource path are static: the static constructor sets them, and SetContainersPath changes them
 * for all instances. Register adds the protocol handler, and RegisterAsDefaultProtocol also makes
 * it the context's default.
 */
using System;
using System.IO;
using System.Reflection;
using System.Linq;
using Spring.Context.Support;
using Spring.Core.IO;

namespace Enterprise.Common.Spring
{
    /// <summary>
    /// Example:
    /// "embeddedOrFile:defaultContainer.xml, Enterprise.Common.Services.Shared".
    /// </summary>
    public class SpringEmbeddedOrFileResourceProvider : AbstractResource
    {
        private const string ProtocolName = "embeddedOrFile";
        private readonly EmbeddableResourceDescriptor _embeddedResourceDescriptor;

        private readonly string _uri;

        /// <summary>
        /// Shared by every instance, so a later SetContainersPath call affects any stream opened
        /// afterwards.
        /// </summary>
        private static string _folderPath;

        private static string _resourcePath;

        static SpringEmbeddedOrFileResourceProvider()
        {
            // Defaults to the Ioc.Config folder next to the executing assembly for files, and to
            // the same name as the path segment for embedded lookups.
            SetContainersPath(SpringContainerProperties.ContainerDirectoryFullPath, SpringContainerProperties.ContainerDirectoryName);
        }

        public SpringEmbeddedOrFileResourceProvider(string uri)
            : base(uri)
        {
            Guard.CheckNotEmpty(uri, "uri");
            _uri = uri;
            // The protocol prefix is stripped first, so a URI without an assembly part is already
            // rejected here rather than on first read.
            _embeddedResourceDescriptor = new EmbeddableResourceDescriptor(GetResourceNameWithoutProtocol(uri));
        }

        public static void SetContainersPath(string folderPath)
        {
            SetContainersPath(folderPath, SpringContainerProperties.ContainerDirectoryName);
        }

        public static void SetContainersPath(string folderPath, string resourcePath)
        {
            AdvancedGuard.CheckValuesNotNull(folderPath, resourcePath);
            _folderPath = folderPath;
            _resourcePath = resourcePath;
        }

        public static void Register()
        {
            ResourceHandlerRegistry.RegisterResourceHandler(ProtocolName, typeof(SpringEmbeddedOrFileResourceProvider));
        }

        /// <summary>
        /// Register new Resource Protocol and for this ContainerContext as default protocol. 
        /// </summary>
        public static void RegisterAsDefaultProtocol(AbstractApplicationContext applicationContext)
        {
            AdvancedGuard.CheckValuesNotNull(applicationContext);
            Register();
            applicationContext.DefaultResourceProtocol = ProtocolName;
        }

        public override string Description => _uri;

        #region Overrides of AbstractResource
        protected override bool SupportsRelativeResources => true;

        /// <exception cref="InvalidOperationException">Thrown if resource could not be found.</exception>
        public override Stream InputStream
        {
            get
            {
                Guard.CheckNotNull(_folderPath, "FolderPath not set");
                Guard.CheckNotNull(_resourcePath, "ResourcePath not set");
                Stream stream;
                // Files take precedence: a file with the same name in the folder overrides the
                // embedded copy.
                if (!TryFindResourceInFiles(out stream))
                {
                    stream = GetResourceFromSpecifiedAssembly();
                }
                return stream;
            }
        }

        #endregion

        private Stream GetResourceFromSpecifiedAssembly()
        {
            var assembly = Guard.GetNotNull(Assembly.Load(_embeddedResourceDescriptor.AssemblyName), "assembly");
            var resourceNames = assembly.GetManifestResourceNames();
            var matchedResource = resourceNames.FirstOrDefault(MatchResourceName);

            if (string.IsNullOrEmpty(matchedResource))
            {
                throw CreateResourceNotFoundException();
            }

            return assembly.GetManifestResourceStream(matchedResource);
        }

        private bool MatchResourceName(string resourceName)
        {
            var endsWith = ("." + _resourcePath + "." + _embeddedResourceDescriptor.ResourceName).ToLower();
            return resourceName.ToLower().EndsWith(endsWith);
        }

        private bool TryFindResourceInFiles(out Stream stream)
        {
            stream = null;
            // Only the resource name is used here; the assembly part of the URI plays no role in
            // the file lookup.
            var fullFileDir = Path.Combine(_folderPath, _embeddedResourceDescriptor.ResourceName);
            if (!File.Exists(fullFileDir))
            {
                return false;
            }
            stream = File.OpenRead(fullFileDir);
            return true;
        }

        private ApplicationException CreateResourceNotFoundException()
        {
            throw new ApplicationException("Resource can not be loaded: " + _uri);
        }
    }
}
