/*
 * Static entry points that delegate to Serializer<T>. The object overload casts its argument to T
 * first. Deserialize also passes the text to Guard.CheckNotEmpty.
 */
namespace InfoCollector.ADConfig
{
    public class SubsetSerialization<T> where T : class
    {
        public static string Serialize(T subset)
        {
            return Serializer<T>.SerializeSubset(subset);
        }

        public static void Serialize(object subset)
        {
            Serialize((T) subset);
        }

        public static T Deserialize(string xmlString)
        {
            Enterprise.Common.Guard.CheckNotEmpty(xmlString, "xmlString");

            return Serializer<T>.DeserializeSubset(xmlString);
        }
    }
}
