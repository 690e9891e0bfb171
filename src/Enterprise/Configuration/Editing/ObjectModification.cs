/*
 * Edit session over one object. The constructor clones the source through the type manager,
 * callers change the clone via Object, and Apply copies the clone's properties back onto the
 * source.
 */
namespace Enterprise.Configuration.Editing
{
	using Enterprise.Common;
	using Enterprise.Configuration.Persistence;

	internal sealed class ObjectModification<T> : IObjectModification<T>
		where T : class
	{
		private readonly ISubsetTypeManager _typeManager;
		private readonly T _modifiedObject;
		private readonly T _source;

		public ObjectModification(ISubsetTypeManager typeManager, T source)
		{
			_typeManager = typeManager.GetNotNull("typeManager");
			_source = source.GetNotNull("source");
			// Because the copy is made here, edits to Object do not reach the source until Apply
			// is called.
			_modifiedObject = _typeManager.CloneObject(_source);
		}

		public T Object
		{
			get { return _modifiedObject; }
		}

		public void Apply()
		{
			_typeManager.ApplyObjectProperties(_modifiedObject, _source);
		}
	}
}
