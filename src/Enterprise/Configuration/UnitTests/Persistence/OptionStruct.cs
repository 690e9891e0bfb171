/*
 * Value type holding only a private int auto-property.
 */
namespace Enterprise.Configuration.UnitTests.Persistence
{
	public struct OptionStruct
	{
		private int IntValue { get; set; }
	}
}
