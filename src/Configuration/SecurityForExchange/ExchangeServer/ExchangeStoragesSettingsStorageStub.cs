/*
 * Placeholder storages subset storage: Load returns an object the object creator makes for the
 * storages subset type, Save ignores its argument, and CanProvideValue always reports true.
 */
using System;

using Enterprise.Common;
using Enterprise.Configuration;
using Enterprise.Configuration.Storage;

namespace Configuration.SecurityForExchange.ExchangeServer
{
	public sealed class ExchangeStoragesSettingsStorageStub : ISubsetStorage
	{
		private readonly IObjectCreator _objectCreator;

		public ExchangeStoragesSettingsStorageStub(IObjectCreator objectCreator)
		{
			_objectCreator = Guard.GetNotNull(objectCreator, "objectCreator");
		}

		public SubsetLoadingResult Load()
		{
			return new SubsetLoadingResult(_objectCreator.CreateObject(SettingsType));
		}

		public void Save(object settings)
		{
		}

		public Type SettingsType
		{
			get { return typeof (IStoragesSubset); }
		}

		public bool CanProvideValue()
		{
			return true;
		}
	}
}
