namespace Common.PerformanceCounters
{
	using Enterprise.Common.Localizing;

	/// <summary>
	/// Descriptors for the timing counters of the antivirus and antispam interceptors. Each pairs a
	/// fixed counter name with a lambda that fetches the localized description from a resource
	/// provider.
	/// </summary>
	public static class InterceptorCounterDescriptors
	{
		/// <summary>
		/// Each read builds a new descriptor, so two reads give equal contents but distinct
		/// instances.
		/// </summary>
		public static PerformanceCounterDescriptor MailboxAntivirus
		{
			get
			{
				// The counter name is a fixed string and is not localized; only the description
				// goes through the resource provider.
				return new PerformanceCounterDescriptor(
					"Time spent in Antivirus interceptor (Mailbox)",
					resourceProvider => resourceProvider.GetString_PerformanceCounters_MailboxAntivirusInterceptorDescription());
			}
		}

		public static PerformanceCounterDescriptor TransportAntivirus
		{
			get
			{
				return new PerformanceCounterDescriptor(
					"Time spent in Antivirus interceptor (Transport)",
					resourceProvider => resourceProvider.GetString_PerformanceCounters_TransportAntivirusInterceptorDescription());
			}
		}

		public static PerformanceCounterDescriptor TransportAntispam
		{
			get
			{
				return new PerformanceCounterDescriptor(
					"Time spent in Antispam interceptor",
					resourceProvider => resourceProvider.GetString_PerformanceCounters_TransportAntispamInterceptorDescription());
			}
		}
	}
}
