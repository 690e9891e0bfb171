/*
 * Expands a variable in the try pattern: the return value tells whether expansion succeeded, and
 * result receives the text.
 */
namespace Enterprise.Pelnelix.Interfaces
{
	public interface IPelnelixEnvironment
	{
		bool ExpandEnvironmentVariable(string variableName, out string result);
	}
}
