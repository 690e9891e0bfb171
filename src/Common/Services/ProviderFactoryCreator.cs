/*
 * Builds a new ProviderFactory on each call, parsing the fixed ProviderGuid string into a Guid
 * every time.
 */
using System;
using Enterprise.Common.Services;

namespace Common.Services
{
	public sealed class ProviderFactoryCreator
	{
		public const string ProviderGuid = "917646FE-7810-4022-8936-6418052F6C55";

		public static ProviderFactory CreateProviderFactory()
		{
			 return new ProviderFactory(new Guid(Common.Services.ProviderFactoryCreator.ProviderGuid));
		}
	}
}
