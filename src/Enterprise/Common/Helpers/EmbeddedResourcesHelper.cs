using System.IO;
using System.Reflection;
using System.Xml;
using Enterprise.Common.XmlSerialization;

namespace Enterprise.Common.Helpers
{
    /// <summary>
    /// 	Contains methods which help when dealing with embedded resources
    /// </summary>
    public static class EmbeddedResourcesHelper
    {
        /// <summary>
        /// 	Reads an embedded resource at the specified location as a string.
        /// </summary>
        /// <param name = "resourceName">Full name of the resource.</param>
        /// <returns>
        /// 	Contents of the embedded resource.
        /// </returns>
        public static string GetEmbeddedStringResource(string resourceName)
        {
            // The one-argument overload reads from the assembly that called this method. It must
            // call GetCallingAssembly directly: moving that call into another helper would make
            // this assembly the caller.
            return GetEmbeddedStringResource(Assembly.GetCallingAssembly(),
                Guard.GetNotEmpty(resourceName, "resourceName"));
        }

        /// <summary>
        /// 	Reads an embedded resource at the specified location as a string.
        /// </summary>
        /// <param name = "assembly">The assembly.</param>
        /// <param name = "resourceName">Full name of the resource.</param>
        /// <returns>
        /// 	Contents of the embedded resource.
        /// </returns>
        public static string GetEmbeddedStringResource(Assembly assembly, string resourceName)
        {
            // The stream and reader are both disposed here, so the caller gets only the text.
            // StreamReader picks the encoding from a byte order mark and otherwise reads UTF-8.
            AdvancedGuard.CheckValuesNotNull(new { assembly });
            using(var resourceStream = OpenResourceStream(assembly, Guard.GetNotEmpty(resourceName, "resourceName")))
            using(var reader = new StreamReader(resourceStream))
            {
                return reader.ReadToEnd();
            }
        }

        /// <summary>
        /// Gets the embedded XML serialized object resource.
        /// </summary>
        /// <typeparam name="T">Type of deserialized class</typeparam>
        /// <param name="assembly">The assembly.</param>
        /// <param name="resourceName">Name of the resource.</param>
        /// <param name="xmlSerializerProvider">The XML serializer provider.</param>
        public static T GetEmbeddedObjectResource<T>(Assembly assembly, string resourceName,
            IXmlSerializerProvider xmlSerializerProvider)
        {
            // XmlTextReader and the stream are disposed before returning, so the deserialized
            // object must not depend on either of them afterwards.
            AdvancedGuard.CheckValuesNotNull(new { assembly, xmlSerializerProvider });
            using(var configStream = OpenResourceStream(assembly, Guard.GetNotEmpty(resourceName, "resourceName")))
            using(var xmlReader = new XmlTextReader(configStream))
            {
                return xmlSerializerProvider.GetXmlSerializer<T>().Deserialize(xmlReader);
            }
        }

        /// <summary>
        /// 	Opens the an embedded resource at the specified location.
        /// </summary>
        /// <param name = "resourceName">Full name of the resource.</param>
        /// <returns>
        /// 	Stream with the embedded resource.
        /// </returns>
        public static Stream OpenResourceStream(string resourceName)
        {
            // The calling assembly is resolved here, for the same reason as in
            // GetEmbeddedStringResource. The returned stream belongs to the caller, who must
            // dispose it.
            return OpenResourceStream(Assembly.GetCallingAssembly(),
                Guard.GetNotEmpty(resourceName, "resourceName"));
        }

        /// <summary>
        /// 	Opens the an embedded resource at the specified location.
        /// </summary>
        /// <param name = "assembly">The assembly.</param>
        /// <param name = "resourceName">Full name of the resource.</param>
        /// <returns>
        /// 	Stream with the embedded resource.
        /// </returns>
        public static Stream OpenResourceStream(Assembly assembly, string resourceName)
        {
            AdvancedGuard.CheckValuesNotNull(new { assembly });
            // GetManifestResourceStream returns null for an unknown name rather than throwing, so
            // the guard turns a missing resource into an exception. Names are the full manifest
            // names and are case-sensitive.
            return Guard.GetNotNull(assembly.GetManifestResourceStream(Guard.GetNotEmpty(resourceName, "resourceName")),
                "resourceStream");
        }
    }
}
