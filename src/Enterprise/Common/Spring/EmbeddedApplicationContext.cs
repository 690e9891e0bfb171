/*
 * Spring XML application context. Its static constructor registers two custom resource handlers
 * once per type, and each instance makes the embedded-or-file provider its default protocol before
 * optionally refreshing.
 */
using Spring.Context;
using Spring.Context.Support;

namespace Enterprise.Common.Spring
{
    public class EmbeddedApplicationContext : XmlApplicationContext
    {
        static EmbeddedApplicationContext()
        {
            SpringEmbeddedOrFileResourceProvider.Register();
            DirectorySpecificFileSystemResource.Register();
        }

        public EmbeddedApplicationContext(params string[] configurationLocations)
            : this(true, null, true, null, configurationLocations)
        {
        }

        public EmbeddedApplicationContext(bool refresh, string name, bool caseSensitive, IApplicationContext parentContext, params string[] configurationLocations)
            : base(false, name, caseSensitive, parentContext, configurationLocations)
        {
            SpringEmbeddedOrFileResourceProvider.RegisterAsDefaultProtocol(this);
            if (refresh)
            {
                Refresh();
            }
        }
    }
}
