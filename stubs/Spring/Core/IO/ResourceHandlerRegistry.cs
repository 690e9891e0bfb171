// Stand-in for Spring.NET's Spring.Core.IO.ResourceHandlerRegistry: which resource class reads the
// names of each protocol.
using System;
using System.Collections.Generic;

namespace Spring.Core.IO
{
    public static class ResourceHandlerRegistry
    {
        private static readonly Dictionary<string, Type> Handlers =
            new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase) { { "file", typeof(FileSystemResource) } };

        /// <summary>
        /// handlerType must derive from AbstractResource and have a constructor taking the
        /// resource name; a later registration of the same protocol replaces the earlier one.
        /// </summary>
        public static void RegisterResourceHandler(string protocolName, Type handlerType)
        {
            if (string.IsNullOrEmpty(protocolName))
                throw new ArgumentException("protocolName must not be empty.", "protocolName");
            if (!typeof(AbstractResource).IsAssignableFrom(handlerType) || handlerType.GetConstructor(new[] { typeof(string) }) == null)
                throw new ArgumentException(handlerType + " must derive from AbstractResource and have a constructor taking the resource name.", "handlerType");
            lock (Handlers)
            {
                Handlers[protocolName] = handlerType;
            }
        }

        /// <summary>
        /// The registered protocol the name starts with, or null: "c:\a.xml" has none.
        /// </summary>
        internal static string GetProtocol(string resourceName)
        {
            var colon = resourceName.IndexOf(':');
            if (colon < 2)
                return null;
            var protocol = resourceName.Substring(0, colon);
            lock (Handlers)
            {
                return Handlers.ContainsKey(protocol) ? protocol : null;
            }
        }

        /// <summary>
        /// Names without a registered protocol are read with defaultProtocol.
        /// </summary>
        internal static AbstractResource GetResource(string resourceName, string defaultProtocol)
        {
            var name = GetProtocol(resourceName) == null ? defaultProtocol + ":" + resourceName : resourceName;
            Type handlerType;
            lock (Handlers)
            {
                handlerType = Handlers[name.Substring(0, name.IndexOf(':'))];
            }
            return (AbstractResource)Activator.CreateInstance(handlerType, name);
        }
    }
}
