/*
 * Object logger whose Write discards every event it is given.
 */
namespace Common.Logging
{
	public class EmptyObjectLogger<T> : IObjectLogger<T> where T : struct
	{
		public void Write(T eventType, object eventObject)
		{
		}
	}
}
