/*
 * Storage factory that delegates creation to a wrapped factory but claims subset types only when
 * the roles provider reports the Edge Transport role.
 */
namespace Common.Configuration
{
	using System;

	using global::Configuration.SecurityForExchange.ExchangeWebServices;

	using Enterprise.Common;
	using Enterprise.Configuration.Storage;

	public class EdgeSubsetStorageFactory : ISubsetStorageFactory
	{
		private readonly ISubsetStorageFactory _wrappedStorageFactory;
		private readonly IExchangeRolesProvider _exchangeRolesProvider;

		public EdgeSubsetStorageFactory(ISubsetStorageFactory wrappedStorageFactory, IExchangeRolesProvider exchangeRolesProvider)
		{
			AdvancedGuard.CheckValuesNotNull(wrappedStorageFactory);
			_wrappedStorageFactory = wrappedStorageFactory;
			_exchangeRolesProvider = exchangeRolesProvider;
		}

		public ISubsetStorage CreateSubsetStorage(Type settingsType)
		{
			return _wrappedStorageFactory.CreateSubsetStorage(settingsType);
		}

		public bool CanHandleSubsetType(Type settingsType)
		{
			// The settingsType argument is ignored; the answer is the same for every type.
			return _exchangeRolesProvider.IsEdgeTransportRoleExist;
		}
	}
}
