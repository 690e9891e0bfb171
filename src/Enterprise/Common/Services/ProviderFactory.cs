using System;
using Enterprise.Common.Services;

namespace Enterprise.Common.Services
{
	public sealed class ProviderFactory : IProviderFactory
	{
		readonly Guid _providerClsid;

		/// <summary>
		/// Initializes a new instance of the <see cref="ProviderFactory" /> class.
		/// </summary>
		/// <param name="providerClsid">The provider CLSID.</param>
		public ProviderFactory(Guid providerClsid)
		{
			// An empty CLSID cannot name a COM class, so it is rejected at construction.
			Guard.CheckTrue<ArgumentOutOfRangeException>(providerClsid != Guid.Empty, () => new ArgumentOutOfRangeException("providerClsid"));
			_providerClsid = providerClsid;
		}

		/// <summary>
		/// Gets the provider object using specified server name.
		/// </summary>
		/// <param name="serverName">Name of the server.</param>
		/// <returns>Provider object.</returns>
		public IProvider GetProvider(string serverName)
		{
			Guard.CheckNotEmpty(serverName, "serverName");
			// Resolves the COM class on the named server; the instance is created remotely through
			// DCOM.
			var t = Type.GetTypeFromCLSID(_providerClsid, serverName);
			return new ComProviderAdapter((IComProvider)Activator.CreateInstance(t));
		}
	}
}
