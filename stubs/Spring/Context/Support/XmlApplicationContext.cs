// Stand-in for Spring.NET's Spring.Context.Support.XmlApplicationContext: a context whose object
// definitions are read from XML resources.
using Spring.Core.IO;
using Spring.Objects.Factory.Support;

namespace Spring.Context.Support
{
    public class XmlApplicationContext : AbstractApplicationContext
    {
        private readonly string[] _configurationLocations;

        /// <summary>
        /// configurationLocations are resource names ("file://a.xml", or with no protocol, read
        /// with DefaultResourceProtocol). The name is not kept.
        /// </summary>
        public XmlApplicationContext(bool refresh, string name, bool caseSensitive, IApplicationContext parentContext, params string[] configurationLocations)
            : base(caseSensitive, parentContext)
        {
            _configurationLocations = configurationLocations;
            if (refresh)
            {
                Refresh();
            }
        }

        protected override void LoadObjectDefinitions(DefaultListableObjectFactory objectFactory)
        {
            foreach (var location in _configurationLocations)
            {
                using (var stream = ResourceHandlerRegistry.GetResource(location, DefaultResourceProtocol).InputStream)
                {
                    XmlObjectDefinitionReader.LoadObjectDefinitions(stream, objectFactory);
                }
            }
        }
    }
}
