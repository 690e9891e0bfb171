/*
 * Adapts a required Action to IPooledObjectInvalidator. Each Invalidate call runs the action once,
 * and nothing stops repeated calls.
 */
using System;

namespace Enterprise.Common.Patterns.ObjectsPooling
{
    public class DelegatingPooledObjectInvalidator : IPooledObjectInvalidator
    {
        private readonly Action _invalidate;

        public DelegatingPooledObjectInvalidator(Action invalidate)
        {
            AdvancedGuard.CheckValuesNotNull(new { invalidate });

            _invalidate = invalidate;
        }

        public void Invalidate()
        {
            _invalidate();
        }
    }
}
