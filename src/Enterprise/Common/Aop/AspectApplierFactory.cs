/*
 * Returns the given applier when aspects are needed, and otherwise a NoAspectApplier. The given
 * applier is not null-checked.
 */
namespace Enterprise.Common.Aop {
	public static class AspectApplierFactory {
		public static IAspectApplier CreateAspectApplier(IAspectApplier aspectApplier, bool needApplyAspects) {
			if(needApplyAspects) {
				return aspectApplier;
			}

			return new NoAspectApplier();
		}
	}
}
