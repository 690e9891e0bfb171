namespace Common.Logging
{
	/// <summary>
	/// The event type T is contravariant and must be a value type.
	/// </summary>
	public interface IObjectLogger<in T> where T : struct
	{
		void Write( T eventType, object eventObject );
	}
}
