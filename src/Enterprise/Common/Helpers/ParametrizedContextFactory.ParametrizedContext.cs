/*
 * Creates a Spring context under a parent context from one source resource, and holds a
 * string-keyed table of objects for that context.
 */
using System.Collections.Generic;
using Spring.Context;

namespace Enterprise.Common.Helpers
{
    public sealed partial class ParametrizedContextFactory
    {
        private sealed partial class ParametrizedContext
        {
            /// <summary>
            /// Not refreshed here: the injected objects are added first.
            /// </summary>
            public ParametrizedContext(IApplicationContext parentContext, string sourceResource)
                : base(false, null, true, parentContext, sourceResource)
            {
                // Each context starts with its own empty table, keyed by string name.
                _overrides = new Dictionary<string, object>();
            }
        }
    }
}
