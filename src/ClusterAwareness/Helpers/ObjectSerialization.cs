using System;
using System.Xml;
using Enterprise.Common;

namespace ClusterAwareness.Helpers
{
    /// <summary>
    /// This class presents methods for serializing and deserializing object graphs to and from a XML file.
    /// This is just another layer on top of the "Serializer" class.
    /// </summary>
    /// <typeparam name="T">Type of object being serialized</typeparam>
    public class ObjectSerialization<T> where T : class
    {
        /// <summary>
        /// Serialize an object graph to XML.
        /// </summary>
        /// <param name="obj">Object being serialized.</param>
        /// <param name="targetPath">Path of location file to write XML stream.</param>
        public static void Serialize(T obj, string targetPath)
        {
            // A null or empty path is rejected before anything is serialized. An existing file at
            // the path is overwritten.
            Guard.CheckNotEmpty(targetPath, "targetPath");

            var doc = new XmlDocument();
            doc.LoadXml(Serializer<T>.SerializeObject(obj));
            doc.Save(targetPath);
        }

        /// <summary>
        /// Deserialize an object graph from XML.
        /// </summary>
        /// <param name="targetPath">Path of location file for XML stream to be read.</param>
        /// <returns>Object Instance.</returns>
        public static T Deserialize(string targetPath)
        {
            Guard.CheckNotEmpty(targetPath, "targetPath");

            var doc = new XmlDocument();
            // A null resolver keeps external DTDs and entities from being fetched while the file
            // is loaded.
            doc.XmlResolver = null;
            try
            {
                //
                // Load Xml file.
                //
                doc.Load(targetPath);
            }
            catch (Exception exception)
            {
                //
                // All possible exceptions like:
                //       FileNotFoundException, XmlException, etc.
                //
                Console.WriteLine(exception);
                // Any load failure, such as a missing file or malformed XML, yields null, so
                // callers must handle null. Errors from deserializing the loaded XML are not
                // caught here.
                return null;
            }

            return Serializer<T>.DeserializeObject(doc.InnerXml);
        }
    }
}
