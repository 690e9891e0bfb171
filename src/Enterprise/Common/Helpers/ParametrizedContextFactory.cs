/*
 * Builds a Spring XML application context in which instances supplied by the caller replace the
 * same-named objects of the configuration. CreateApplicationContext validates each name/instance
 * pair, hands them to a ParametrizedContext, and then calls Refresh. During refresh,
 * CreateObjectFactory copies the pairs into an OverridenFactory, and LoadObjectDefinitions loads
 * the XML definitions before registering the supplied instances as singletons. From then on, the
 * factory ignores any other registration or destruction of a singleton under an overridden name,
 * so the caller's instances win and stay with the caller.
 */
using System;
using System.Collections.Generic;
using Enterprise.Common.Spring;
using Spring.Context;
using Spring.Context.Support;
using Spring.Objects.Factory;
using Spring.Objects.Factory.Config;
using Spring.Objects.Factory.Support;

namespace Enterprise.Common.Helpers
{
    /// <summary>
    /// 	Creates application context with injected objects
    /// </summary>
    public sealed partial class ParametrizedContextFactory
    {
        private sealed class OverridenFactory : DefaultListableObjectFactory
        {
            private readonly Dictionary<string, object> _overrides = new Dictionary<string, object>();

            public OverridenFactory(bool caseSensitive, IObjectFactory parentFactory) : base(caseSensitive, parentFactory)
            {
                // Lets a later object definition replace an earlier one with the same name instead
                // of raising an error.
                AllowObjectDefinitionOverriding = true;
            }

            public void AddOverride(string name, object instance)
            {
                _overrides.Add(name, instance);
            }

            internal void ApplyOverrides()
            {
                foreach (var pair in _overrides)
                {
                    // Calls the base registration directly, because the AddSingleton override
                    // below skips exactly these names.
                    base.AddSingleton(pair.Key, pair.Value);
                }
            }

            protected override void AddSingleton(string name, object singleton)
            {
                // Skipping keeps the caller's instance from being replaced when the factory itself
                // registers a singleton under that name.
                if (_overrides.ContainsKey(name))
                {
                    return;
                }
                base.AddSingleton(name, singleton);
            }

            protected override void DestroyObject(string name, object target)
            {
                // The factory runs no destruction on instances it was handed, so ownership stays
                // with the caller.
                if (_overrides.ContainsKey(name))
                {
                    return;
                }

                base.DestroyObject(name, target);
            }
        }

        private sealed partial class ParametrizedContext : EmbeddedApplicationContext
        {
            /// <summary>
            /// Read by CreateObjectFactory during refresh, so entries have to be added before
            /// Refresh for the factory to receive them.
            /// </summary>
            private readonly Dictionary<string, object> _overrides;

            public void AddOverride(string name, object instance)
            {
                _overrides.Add(name, instance);
            }

            protected override DefaultListableObjectFactory CreateObjectFactory()
            {
                // it is ugly but we need to obtain CaseSensitiveness of application context.
                var objectFactory = new OverridenFactory(CaseSensitive, GetInternalParentObjectFactory());
                foreach (var pair in _overrides)
                {
                    // Every pair is copied, so the factory can recognise overridden names before
                    // any definition is loaded.
                    objectFactory.AddOverride(pair.Key, pair.Value);
                }
                return objectFactory;
            }

            protected override void LoadObjectDefinitions(DefaultListableObjectFactory objectFactory)
            {
                // The supplied instances are registered only after the XML definitions are loaded.
                // The cast holds because CreateObjectFactory above always returns an
                // OverridenFactory.
                base.LoadObjectDefinitions(objectFactory);
                ((OverridenFactory)objectFactory).ApplyOverrides();
            }
        }

        public AbstractApplicationContext CreateApplicationContext(
            IApplicationContext parentContext, string sourceResource, IDictionary<string, object> injectedObjects)
        {
            // parentContext is not checked here, and each dictionary entry is validated inside the
            // loop.
            AdvancedGuard.CheckValuesNotNull(new { sourceResource, injectedObjects });
            var parametrizedContext = new ParametrizedContext(parentContext, sourceResource);

            foreach (var pair in injectedObjects)
            {
                // An empty name or null instance throws ArgumentException, which abandons the
                // partly filled context.
                CheckInjectObjectIsCorrect(pair);
                parametrizedContext.AddOverride(pair.Key, pair.Value);
            }
            // Refresh is what runs CreateObjectFactory and LoadObjectDefinitions above, so the
            // overrides take effect only here.
            parametrizedContext.Refresh();
            return parametrizedContext;
        }

        public IApplicationContext CreateApplicationContext(
            IApplicationContext parentContext, string sourceResource, string injectedObjectName, object injectedObject)
        {
            // Only the name is checked here. A null injectedObject is rejected later by
            // CheckInjectObjectIsCorrect with ArgumentException.
            AdvancedGuard.CheckValuesNotNull(new { injectedObjectName });
            return CreateApplicationContext(parentContext, sourceResource,
                new Dictionary<string, object> { { injectedObjectName, injectedObject } });
        }

        private static void CheckInjectObjectIsCorrect(KeyValuePair<string, object> pair)
        {
            Guard.CheckTrue<ArgumentException>(!string.IsNullOrEmpty(pair.Key),
                () => new ArgumentException("injectedObjects names must not be null or empty.", "injectedObjects"));
            Guard.CheckNotNull(pair.Value,
                () => new ArgumentException("injectedObject of name '" + pair.Key + "' is null.", "injectedObjects"));
        }
    }
}
