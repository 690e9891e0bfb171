/*
 * Serves default subsets from a list of prototype instances. A requested type is handled when any
 * held instance's runtime type is assignable to it. Handling returns a CloneObject copy of the
 * first such instance in list order, not the held object itself. The list rejects null entries on
 * insertion.
 */
using System.Collections;

namespace Enterprise.Configuration.Loader
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Enterprise.Common;
    using Enterprise.Common.Collections;
    using Enterprise.Common.Patterns;

    public sealed class DefaultSubsetsProvider : HandlerBase<Type, object>, ISubsetsProvider
    {
        
        private sealed class SubsetCollection : CollectionBase
        {
            /// <summary>
            /// CollectionBase calls OnInsert before adding, so a null item throws and never reaches
            /// Matches.
            /// </summary>
            protected override void OnInsert(int index, object value)
            {
                AdvancedGuard.CheckValuesNotNull(new {value});
                base.OnInsert(index, value);
            }
        }

        private readonly IObjectCreator _objectCreator;

        public DefaultSubsetsProvider(IObjectCreator objectCreator)
        {
            AdvancedGuard.CheckValuesNotNull(new { objectCreator });
            _objectCreator = objectCreator;
            DefaultSubsets = new SubsetCollection();
        }

        public DefaultSubsetsProvider(IObjectCreator objectCreator, IEnumerable<object> defaultSubsets)
            : this(objectCreator)
        {
            AdvancedGuard.CheckValuesNotNull(new { defaultSubsets });
            defaultSubsets.ForEach(item => DefaultSubsets.Add(item));
        }

        public IList DefaultSubsets { get; private set; }

        public override bool CanHandle(Type subsetType)
        {
            AdvancedGuard.CheckValuesNotNull(new {subsetType});
            // Example: a held instance of a class implementing ISmtpSettings matches a request for
            // ISmtpSettings or for that class itself.
            return (from object item in DefaultSubsets where Matches(item, subsetType) select item).Any();
        }

        protected override object GuardedHandle(Type subsetType)
        {
            // When several instances match, the one added earliest wins.
            return (from object item in DefaultSubsets where Matches(item, subsetType) select item)
                .Select(subset => _objectCreator.CloneObject(subset)).First();
        }

        private static bool Matches(object subset, Type subsetInterfaceType)
        {
            return subsetInterfaceType.IsAssignableFrom(subset.GetType());
        }
    }
}
