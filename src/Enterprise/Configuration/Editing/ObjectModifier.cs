/*
 * Factory for edit sessions: BeginModify checks that the object is not null and wraps it in an
 * ObjectModification that shares the injected type manager.
 */
namespace Enterprise.Configuration.Editing
{
	using Enterprise.Common;
	using Enterprise.Configuration.Persistence;

	public sealed class ObjectModifier : IObjectModifier
	{
		private readonly ISubsetTypeManager _typeManager;

		public ObjectModifier(ISubsetTypeManager typeManager)
		{
			_typeManager = typeManager.GetNotNull("typeManager");
		}

		public IObjectModification<T> BeginModify<T>(T obj)
			where T : class
		{
			Guard.CheckNotNull(obj, "obj");

			return new ObjectModification<T>(_typeManager, obj);
		}
	}
}
