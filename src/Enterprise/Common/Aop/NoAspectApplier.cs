using System;
namespace Enterprise.Common.Aop {
	/// <summary>
	/// Реализует поведение равнозначное null-объекту для интерфейса <see cref="IAspectApplier"/>.
	/// </summary>
	public sealed class NoAspectApplier : IAspectApplier {
		#region IAspectApplier Members
		/// <summary>
		/// Возвращает первый переданный экземпляр <paramref name="service"/>.
		/// </summary>
		public object Apply(object service, Type serviceType) {
			// serviceType is not checked; the same instance is returned.
			Guard.CheckNotNull(service, "service");
			return service;
		}
		#endregion
	}
}
