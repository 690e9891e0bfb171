/*
 * Wraps a PublishedService that must not be null and is assigned only in the constructor.
 */
using Enterprise.Common;
using Enterprise.Common.ServiceInfrastructure;

namespace Common.Services
{
	public class PublishedServiceDescriptor
	{
		public PublishedServiceDescriptor(PublishedService publishedService)
		{
			AdvancedGuard.CheckValuesNotNull(publishedService);
			PublishedService = publishedService;
		}

		public PublishedService PublishedService { get; private set; }
	}
}
