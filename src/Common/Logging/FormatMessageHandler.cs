/*
 * Takes a format string and variable arguments and returns the resulting text.
 */
namespace Common.Logging
{
	public delegate string FormatMessageHandler( string format, params object[] args );
}
