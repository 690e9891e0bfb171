/*
 * Resolves services from a list that callers fill through Services: GetService returns the first
 * entry, in list order, whose runtime type is assignable to the requested type, and reports no
 * match as InvalidOperationException.
 */
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Linq;

namespace Enterprise.Common.Services
{
	public sealed class StuffableProvider : IProvider
	{
		private readonly ServiceCollection _services = new ServiceCollection();

		public IList Services
		{
			get
			{
				return _services;
			}
		}

		public object GetService(Type serviceType)
		{
			Guard.CheckNotNull(serviceType, "serviceType");

			try
			{
				return _services.First(service => serviceType.IsAssignableFrom(service.GetType()));
			}
			catch (InvalidOperationException exception)
			{
				throw new InvalidOperationException("No such service supported", exception);
			}
		}

		/// <summary>
		/// Rejecting null on insert and on replace keeps GetType in GetService from failing on an
		/// empty entry.
		/// </summary>
		private sealed class ServiceCollection : Collection<object>
		{
			protected override void InsertItem(int index, object item)
			{
				Guard.CheckNotNull(item, "item");

				base.InsertItem(index, item);
			}

			protected override void SetItem(int index, object item)
			{
				Guard.CheckNotNull(item, "item");

				base.SetItem(index, item);
			}
		}
	}
}
