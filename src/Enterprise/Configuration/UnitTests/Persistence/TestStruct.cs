namespace Enterprise.Configuration.UnitTests.Persistence
{
	/// <summary>
	/// Pairs a plain value with an interface-typed member, so it cannot be persisted by structure.
	/// </summary>
	public struct TestStruct
	{
		private int IntValue { get; set; }

		/// <summary>
		/// This is not structure-serializable!
		/// </summary>
		private ITestSubset Subset { get; set; }
	}
}
