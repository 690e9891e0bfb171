namespace Enterprise.Common.Aop {
	/// <summary>
	/// Обёртки, упрощающие использование аспектов с коллекциями сервисов.
	/// </summary>
	public static class AspectApplierExtensions {
		/// <summary>
		/// Оборачивает объект с поддержкой интерфейса <typeparamref name="T"/> в аспекты.
		/// </summary>
		public static T Apply<T>(this IAspectApplier aspectApplier, T service) where T : class {
          // The cast to T fails only if the applier breaks its contract, which is reported as a
          // contract violation.
          AdvancedGuard.CheckValuesNotNull(new { aspectApplier, service });
          return Guard.GetNotNull(aspectApplier.Apply(service, typeof(T)) as T,
            () => new ContractViolationException(string.Format("aspectApplier returned object {0} not supporting {1}", service, typeof(T))));
		}
	}
}
