using System.Collections.Generic;
using System.Linq;

namespace Enterprise.Common.ActiveDirectory {
	/// <summary>
	/// Each item maps requested attribute names to their values.
	/// </summary>
	public class QueryResult {
		public QueryResult(Dictionary<string, object[]>[] items) {
			Items = items;
		}

		QueryResult() : this(new Dictionary<string, object[]>[0]) {} // IMPLEMENTATION NOTE: QueryResult.Empty must be created here, but it is common practice to create const throught new

		public bool IsEmpty { get { return !Items.Any(); } }

		public Dictionary<string, object[]>[] Items { get; private set; }

		/// <summary>
		/// Shared instance; its Items array is empty and must not be replaced.
		/// </summary>
		public static readonly QueryResult Empty = new QueryResult();
	}
}
