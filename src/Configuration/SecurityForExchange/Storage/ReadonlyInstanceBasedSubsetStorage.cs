/*
 * A read-only subset storage whose prototype is one fixed instance, given at construction.
 */
using Enterprise.Common;
using Enterprise.Configuration.Storage;

namespace Configuration.SecurityForExchange.Storage
{
	public class ReadonlyInstanceBasedSubsetStorage<T> : ReadonlyPrototypeBasedSubsetStorage<T>
		where T : class
	{
		private readonly T _instance;

		public ReadonlyInstanceBasedSubsetStorage(T instance)
		{
			AdvancedGuard.CheckValuesNotNull(instance);

			_instance = instance;
		}

		public override T GetPrototype()
		{
			// Every caller receives this same object, so a change made through one caller is seen
			// by all of them.
			return _instance;
		}
	}
}
