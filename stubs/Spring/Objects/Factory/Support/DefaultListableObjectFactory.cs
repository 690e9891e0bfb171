// Stand-in for Spring.NET's Spring.Objects.Factory.Support.DefaultListableObjectFactory: holds object
// definitions and singletons, creates objects from the definitions (constructor arguments,
// properties, replaced methods, IApplicationContextAware, post-processors) and destroys the
// singletons it holds.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Spring.Aop.Framework;
using Spring.Context;
using Spring.Objects.Factory.Config;

namespace Spring.Objects.Factory.Support
{
    public class DefaultListableObjectFactory : IListableObjectFactory
    {
        private readonly IObjectFactory _parentFactory;
        private readonly Dictionary<string, ObjectDefinition> _definitions;
        private readonly Dictionary<string, object> _singletons;
        private readonly List<string> _singletonOrder = new List<string>();
        private readonly HashSet<string> _inCreation;
        private readonly List<IObjectPostProcessor> _postProcessors = new List<IObjectPostProcessor>();

        public DefaultListableObjectFactory(bool caseSensitive, IObjectFactory parentFactory)
        {
            var comparer = caseSensitive ? StringComparer.Ordinal : StringComparer.OrdinalIgnoreCase;
            _definitions = new Dictionary<string, ObjectDefinition>(comparer);
            _singletons = new Dictionary<string, object>(comparer);
            _inCreation = new HashSet<string>(comparer);
            _parentFactory = parentFactory;
        }

        /// <summary>
        /// Whether a definition may replace one already registered under its name.
        /// </summary>
        public bool AllowObjectDefinitionOverriding { get; set; }

        /// <summary>
        /// The context that IApplicationContextAware objects of this factory are given.
        /// </summary>
        internal IApplicationContext ApplicationContext { get; set; }

        public bool ContainsObject(string name)
        {
            lock (_singletons)
            {
                if (_singletons.ContainsKey(name) || _definitions.ContainsKey(name))
                    return true;
            }
            return _parentFactory != null && _parentFactory.ContainsObject(name);
        }

        public object GetObject(string name)
        {
            if (name == null)
                throw new ArgumentNullException("name");
            ObjectDefinition definition;
            lock (_singletons)
            {
                object singleton;
                if (_singletons.TryGetValue(name, out singleton))
                    return singleton;
                if (_definitions.TryGetValue(name, out definition) && definition.IsSingleton)
                {
                    var created = CreateObject(name, definition);
                    AddSingleton(name, created);
                    return _singletons.TryGetValue(name, out singleton) ? singleton : created;
                }
            }
            if (definition != null)
                return CreateObject(name, definition);
            if (_parentFactory != null && _parentFactory.ContainsObject(name))
                return _parentFactory.GetObject(name);
            // Spring.NET throws NoSuchObjectDefinitionException here; this stub throws
            // InvalidOperationException.
            throw new InvalidOperationException("No object named '" + name + "' is defined.");
        }

        public IDictionary GetObjectsOfType(Type type)
        {
            return GetObjectsOfType(type, true, true);
        }

        /// <summary>
        /// With includePrototypes false only singletons are listed. This factory has no factory
        /// objects, so includeFactoryObjects changes nothing.
        /// </summary>
        public IDictionary GetObjectsOfType(Type type, bool includePrototypes, bool includeFactoryObjects)
        {
            var result = new Dictionary<string, object>();
            KeyValuePair<string, ObjectDefinition>[] definitions;
            lock (_singletons)
            {
                definitions = _definitions.ToArray();
                foreach (var singleton in _singletons.Where(pair => !_definitions.ContainsKey(pair.Key) && type.IsInstanceOfType(pair.Value)))
                    result[singleton.Key] = singleton.Value;
            }
            foreach (var pair in definitions)
            {
                if (type.IsAssignableFrom(pair.Value.ObjectType) && (pair.Value.IsSingleton || includePrototypes))
                    result[pair.Key] = GetObject(pair.Key);
            }
            return result;
        }

        /// <summary>
        /// Holds singleton as the object of this name, for GetObject and for destruction.
        /// </summary>
        protected virtual void AddSingleton(string name, object singleton)
        {
            lock (_singletons)
            {
                if (_singletons.ContainsKey(name))
                    throw new InvalidOperationException("A singleton named '" + name + "' is already registered.");
                _singletons.Add(name, singleton);
                _singletonOrder.Add(name);
            }
        }

        /// <summary>
        /// Called for each held singleton when the factory is destroyed; disposes it.
        /// </summary>
        protected virtual void DestroyObject(string name, object target)
        {
            (target as IDisposable)?.Dispose();
        }

        internal void RegisterObjectDefinition(string name, ObjectDefinition definition)
        {
            lock (_singletons)
            {
                // AllowObjectDefinitionOverriding starts false here, so a repeated name throws
                // unless it is set. Spring.NET allows overriding by default.
                if (_definitions.ContainsKey(name) && !AllowObjectDefinitionOverriding)
                    throw new InvalidOperationException("An object named '" + name + "' is already defined.");
                _definitions[name] = definition;
            }
        }

        /// <summary>
        /// Creates the post-processors first, then every singleton that is not lazy.
        /// </summary>
        internal void PreInstantiateSingletons()
        {
            var definitions = _definitions.ToArray();
            // Post-processors are used in definition order only. Spring.NET also sorts those that
            // implement IOrdered.
            foreach (var pair in definitions.Where(pair => typeof(IObjectPostProcessor).IsAssignableFrom(pair.Value.ObjectType)))
                _postProcessors.Add((IObjectPostProcessor)GetObject(pair.Key));
            foreach (var pair in definitions.Where(pair => pair.Value.IsSingleton && !pair.Value.IsLazyInit))
                GetObject(pair.Key);
        }

        /// <summary>
        /// Destroys the held singletons, the last created first.
        /// </summary>
        internal void DestroySingletons()
        {
            KeyValuePair<string, object>[] singletons;
            lock (_singletons)
            {
                singletons = Enumerable.Reverse(_singletonOrder).Select(name => new KeyValuePair<string, object>(name, _singletons[name])).ToArray();
                _singletons.Clear();
                _singletonOrder.Clear();
            }
            foreach (var pair in singletons)
                DestroyObject(pair.Key, pair.Value);
        }

        private object CreateObject(string name, ObjectDefinition definition)
        {
            lock (_inCreation)
            {
                // Any cycle throws here, even one that runs only through properties. Spring.NET
                // resolves circular references between singletons that are set through properties
                // by handing out the half-built object.
                if (!_inCreation.Add(name))
                    throw new InvalidOperationException("Object '" + name + "' depends on itself.");
            }
            try
            {
                var instance = Instantiate(name, definition);
                var type = instance.GetType();
                foreach (var property in definition.Properties)
                {
                    var propertyInfo = type.GetProperty(property.Key, BindingFlags.Instance | BindingFlags.Public)
                                       ?? throw new InvalidOperationException("Object '" + name + "' of type " + type + " has no property " + property.Key + ".");
                    propertyInfo.SetValue(instance, Convert(Resolve(property.Value), propertyInfo.PropertyType), null);
                }
                if (instance is IApplicationContextAware aware && ApplicationContext != null)
                    aware.ApplicationContext = ApplicationContext;
                if (instance is IObjectPostProcessor)
                    return instance;
                // Spring.NET calls IInitializingObject.AfterPropertiesSet and any init method
                // between these two passes; this stub calls neither.
                foreach (var postProcessor in _postProcessors)
                    instance = postProcessor.PostProcessBeforeInitialization(instance, name);
                foreach (var postProcessor in _postProcessors)
                    instance = postProcessor.PostProcessAfterInitialization(instance, name);
                return instance;
            }
            finally
            {
                lock (_inCreation)
                {
                    _inCreation.Remove(name);
                }
            }
        }

        private object Instantiate(string name, ObjectDefinition definition)
        {
            var type = definition.ObjectType;
            var arguments = definition.ConstructorArguments.Select(argument => Resolve(argument.Value)).ToArray();
            // The first constructor, in GetConstructors order, that has this many parameters and
            // accepts every argument after conversion is used. Spring.NET instead picks the
            // constructor that best matches the argument types.
            foreach (var constructor in type.GetConstructors().Where(constructor => constructor.GetParameters().Length == arguments.Length))
            {
                var converted = BindArguments(constructor.GetParameters(), definition.ConstructorArguments, arguments);
                if (converted == null)
                    continue;
                if (definition.ReplacedMethods.Count == 0)
                    return constructor.Invoke(converted);

                object instance = null;
                // Every overload of a replaced name goes to the replacer, because methods are
                // matched by name alone. Spring.NET can also tell overloads apart by their
                // argument types.
                instance = CallForwardingTypeBuilder.Create(type, new Type[0], definition.ReplacedMethods.Keys,
                    (method, callArguments) => ((IMethodReplacer)GetObject(definition.ReplacedMethods[method.Name])).Implement(instance, method, callArguments),
                    converted);
                return instance;
            }
            throw new InvalidOperationException("Object '" + name + "': " + type + " has no public constructor matching the " + arguments.Length + " given arguments.");
        }

        /// <summary>
        /// The arguments in parameter order, converted to the parameter types; null when they do
        /// not fit.
        /// </summary>
        private static object[] BindArguments(ParameterInfo[] parameters, List<ArgumentValue> definitions, object[] arguments)
        {
            var bound = new object[parameters.Length];
            var isBound = new bool[parameters.Length];
            var nextPosition = 0;
            for (var i = 0; i < arguments.Length; i++)
            {
                int position;
                if (definitions[i].Name != null)
                    position = Array.FindIndex(parameters, parameter => parameter.Name == definitions[i].Name);
                else if (definitions[i].Index != null)
                    position = definitions[i].Index.Value;
                else
                {
                    while (nextPosition < parameters.Length && isBound[nextPosition]) nextPosition++;
                    position = nextPosition;
                }
                if (position < 0 || position >= parameters.Length || isBound[position])
                    return null;
                try
                {
                    bound[position] = Convert(arguments[i], parameters[position].ParameterType);
                }
                catch (Exception exception) when (exception is InvalidCastException || exception is FormatException || exception is NotSupportedException || exception is ArgumentException)
                {
                    return null;
                }
                isBound[position] = true;
            }
            return bound;
        }

        private object Resolve(ValueSource value)
        {
            if (value.Reference != null)
                return GetObject(value.Reference);
            if (value.InnerObject != null)
                return CreateObject("(inner " + value.InnerObject.TypeName + ")", value.InnerObject);
            if (value.Items != null)
                return value.Items.Select(Resolve).ToList();
            return value.Literal;
        }

        /// <summary>
        /// Literals are converted with the type's converter; lists become arrays or lists of the
        /// element type.
        /// </summary>
        private static object Convert(object value, Type type)
        {
            if (value == null)
            {
                if (type.IsValueType && Nullable.GetUnderlyingType(type) == null)
                    throw new InvalidCastException("null is not a " + type + ".");
                return null;
            }
            if (type.IsInstanceOfType(value) && !(value is List<object>))
                return value;
            if (value is string literal)
            {
                if (type == typeof(Type))
                    return Type.GetType(literal, true);
                var converter = TypeDescriptor.GetConverter(type);
                if (!converter.CanConvertFrom(typeof(string)))
                    throw new InvalidCastException("\"" + literal + "\" can not be converted to " + type + ".");
                return converter.ConvertFromString(null, CultureInfo.InvariantCulture, literal);
            }
            if (value is List<object> items)
            {
                var elementType = type.IsArray ? type.GetElementType()
                    : type.IsGenericType ? type.GetGenericArguments()[0]
                    : typeof(object);
                var array = Array.CreateInstance(elementType, items.Count);
                for (var i = 0; i < items.Count; i++)
                    array.SetValue(Convert(items[i], elementType), i);
                if (type.IsInstanceOfType(array))
                    return array;
                var list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(elementType), array);
                if (type.IsInstanceOfType(list))
                    return list;
            }
            throw new InvalidCastException(value.GetType() + " can not be converted to " + type + ".");
        }
    }
}
