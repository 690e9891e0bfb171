/*
 * Builds a named container as a chain of wrappers. A new LiteIocContainer that uses the logger
 * sits at the core, an XML override layer reads a file named after the container, and a
 * StrictLiteContainer is outermost.
 */
namespace Common
{
	using Enterprise.Common;
	using Enterprise.Common.LiteContainer;
	using Enterprise.Common.Logging;

	public class DefaultLiteContainerFactory : ILiteContainerFactory
	{
		private readonly IComponentLogger _logger;

		public DefaultLiteContainerFactory(IComponentLogger logger)
		{
			AdvancedGuard.CheckValuesNotNull(logger);

			_logger = logger;
		}

		public ILiteContainer CreateContainer(string containerName)
		{
			// The file name is derived from the container name: "Mail" gives "OverrideMail.xml",
			// and a null name gives "Override.xml" because string concatenation treats null as
			// empty.
			return new StrictLiteContainer(
				new XmlOverridableLiteContainer(new LiteIocContainer(_logger), _logger,
					"Override" + containerName +
					".xml"));
		}
	}
}
