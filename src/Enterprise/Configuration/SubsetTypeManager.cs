/*
 * Maps subset interfaces to concrete types loaded from a named assembly, then creates, clones,
 * fills with defaults and validates instances of those types. At construction every type in the
 * assembly is keyed by the one interface it directly implements, in a cache that later lookups
 * read. Creation calls Activator on the cached type, or on an observable list type for generic
 * collection interfaces. Cloning builds a fresh instance and copies interface properties
 * recursively. Modification callbacks live in a field named by ActionFieldName on
 * persistence-generated types, reached through an IFieldsVisitor, and validation runs the
 * Enterprise Library validator on an object and its persistence-generated fields.
 */
namespace Enterprise.Configuration
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using Common;
    using Common.Helpers;
    using Common.Reflection;
    using Common.Threading;
    using Common.Threading.SynchronizedCollections;
    using DefaultValues;
    using Persistence;
    using Validation;

    [Concurrent]
    public sealed class SubsetTypeManager : ISubsetTypeManager, IObjectCreator, IValidator
    {
        private const string ActionFieldName = "SubsetAction";
        private const string StoredSubsetTypesAssemblyName = "StoredSubsetTypes";
        /// <summary>
        /// Static, so it is shared by all instances; it remembers per type whether
        /// PersistenceGeneratedAttribute is present, inherited attributes included.
        /// </summary>
        private static readonly SynchronizedDictionary<Type, bool> PersistenceGeneratedAttributeCache =
            new SynchronizedDictionary<Type, bool>();
        private readonly IFieldsVisitor _fieldsVisitor;
        /// <summary>
        /// Filled only while the constructor runs; later members only read it, so the set of known
        /// subset types is fixed for the instance's lifetime.
        /// </summary>
        private readonly IDictionary<Type, Type> _subsetTypeCache = new Dictionary<Type, Type>();
        public SubsetTypeManager() : this(StoredSubsetTypesAssemblyName)
        {
        }
        public SubsetTypeManager(string storedSubsetTypesAssemblyName) :
            this(storedSubsetTypesAssemblyName, new FieldsVisitor())
        {
        }
        /// <summary>
        /// Loading runs inside the constructor, so if the assembly cannot be loaded, or holds a
        /// type without exactly one directly implemented interface, construction fails.
        /// </summary>
        public SubsetTypeManager(string storedSubsetTypesAssemblyName, IFieldsVisitor fieldsVisitor)
		{
		    storedSubsetTypesAssemblyName.CheckNotEmpty("storedSubsetTypesAssemblyName");
			AdvancedGuard.CheckValuesNotNull(new { fieldsVisitor });

			_fieldsVisitor = fieldsVisitor;
            LoadSubsetTypesFromStoredAssembly(storedSubsetTypesAssemblyName);
		}
        /// <summary>
        /// Fills defaults in place and returns the same object, so the call can be chained.
        /// </summary>
        public static object GetSubsetWithDefaultValues(object subset, Type subsetInterfaceType)
        {
            AdvancedGuard.CheckValuesNotNull(new { subset, subsetInterfaceType });

            SetDefaultValues(subset, subsetInterfaceType);
            return subset;
        }
        internal static void SetDefaultValues(object subset, Type subsetInterfaceType)
        {
            // An interface's GetProperties omits members of the interfaces it inherits, so those
            // interfaces are concatenated in to get the full property set.
            var allProperties = from iface in
                                    (new[] { subsetInterfaceType }).Concat(subsetInterfaceType.GetInterfaces())
                                from property in iface.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                                select property;

            var defaultValueProviderProperties =
                from property in allProperties
                where property.IsDefined(typeof(IDefaultValueProvider), true)
                select property;
            // Properties that are not generic collections get the provider's value assigned
            // directly, replacing whatever they held.
            var defaultValueProviderWithoutCollectionProperties =
                from property in defaultValueProviderProperties
                where !ReflectionHelper.IsGenericCollection(property.PropertyType)
                select property;
            foreach (var property in defaultValueProviderWithoutCollectionProperties)
            {
                var defaultValueProvider =
                    property.RequestCustomAttribute<IDefaultValueProvider>(
                        () => new InvalidOperationException());
                property.SetValue(subset, defaultValueProvider.GetValue(property.PropertyType), null);
            }

            // Collection properties are never replaced: the getter must return an existing
            // ObjectList and the provider must return an object[], which is appended. For example,
            // a list holding {0} and a provider returning {1, 2} ends up as {0, 1, 2}.
            var defaultValueProviderWithCollectionProperties =
                defaultValueProviderProperties.Except(defaultValueProviderWithoutCollectionProperties);
            foreach (var property in defaultValueProviderWithCollectionProperties)
            {
                var defaultValueProvider =
                    property.RequestCustomAttribute<IDefaultValueProvider>(
                        () => new InvalidOperationException());
                var values = ((ObjectList)property.GetValue(subset, null));
                var defaultValues = (object[])defaultValueProvider.GetValue(property.PropertyType);
                foreach (var defaultValue in defaultValues)
                    values.Add(defaultValue);
            }

            // Interface-typed properties without a provider are nested subsets, and the recursion
            // uses the declared interface type rather than the value's runtime type.
            var subsetProperties = allProperties.Except(defaultValueProviderProperties);
            var subsets = from property in subsetProperties
                          where property.PropertyType.IsInterface
                          where !ReflectionHelper.IsGenericCollection(property.PropertyType)
                          select new { Element = property.GetValue(subset, null), Type = property.PropertyType };
            foreach (var subsetWithType in subsets)
                SetDefaultValues(subsetWithType.Element, subsetWithType.Type);
        }
        /// <summary>
        /// Only persistence-generated types are accepted, because the modification callback lives
        /// in a generated field named by ActionFieldName.
        /// </summary>
        public static Action GetActionOnModify(IFieldsVisitor fieldsVisitor, object subset)
        {
            AdvancedGuard.CheckValuesNotNull(new { fieldsVisitor, subset });
            Guard.CheckTrue(IsPersistenceGenerated(subset.GetType()), "IsPersistenceGenerated(subset.GetType())");

            Action actionOnModify = null;
            fieldsVisitor.VisitFields(subset, context =>
            {
                if (context.FieldName == ActionFieldName)
                    actionOnModify = context.FieldValue as Action;
                // Returning true keeps the visitor going, so the walk stops at the first field
                // with that name holding an Action; if the field is null or holds something else,
                // the method returns null.
                return actionOnModify == null;
            });
            return actionOnModify;
        }
        public static void SetActionOnModify(object subset, Action modifiedAction)
        {
            // Uses a fresh FieldsVisitor rather than an instance's visitor, which is why it can be
            // static.
            SetActionOnModify(new FieldsVisitor(), subset, modifiedAction);
        }
        public void AddActionOnModify(object subset, Action onModify)
        {
            AddActionOnModify(new FieldsVisitor(), subset, onModify);
        }
        public static bool IsPersistenceGenerated(Type type)
        {
            AdvancedGuard.CheckValuesNotNull(new { type });

            return PersistenceGeneratedAttributeCache.GetOrCreateValue(type, 
                () => type.IsDefined(typeof(PersistenceGeneratedAttribute), true));
        }
	    /// <summary>
	    /// Validates the root object and then each field whose declared type is
	    /// persistence-generated, one level deep only, because InternalValidate does not walk
	    /// fields itself.
	    /// </summary>
	    public Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate(object value)
	    {
	        AdvancedGuard.CheckValuesNotNull(new { value });

	        var results = new Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults();
	        InternalValidate(results, value);
            _fieldsVisitor.VisitFields(value, context =>
            {
                if (!IsPersistenceGenerated(context.FieldType))
                    return true;
                // Interface collection fields are read as IList<object>, and each item is
                // validated separately.
                if (context.IsInterfacesCollectionField)
                    foreach (var collectionItem in context.FieldValue as IList<object>)
                        InternalValidate(results, collectionItem);
                else
                    InternalValidate(results, context.FieldValue);
                return true;
            });
            return results;
	    }
        public void ApplyObjectProperties(object source, object destination)
        {
            AdvancedGuard.CheckValuesNotNull(new { source, destination });
            // The interface comes from the source's runtime type, so a source whose type is not a
            // loaded implementation raises ArgumentException before anything is copied.
            ApplyObjectProperties(source, destination, GetImplementedInterface(source.GetType()));
        }
        public T CreateObjectWithDefaultValues<T>() where T : class
        {
            var subset = CreateObject<T>();
            GetSubsetWithDefaultValues(subset, typeof (T));
            return subset;
        }
        public T CloneObject<T>(T prototype) where T : class
        {
            AdvancedGuard.CheckValuesNotNull(new { prototype });

            var prototypeInterface = GetImplementedInterface(prototype.GetType());
            if (!_subsetTypeCache.ContainsKey(prototypeInterface))
            {
                throw
                    new NotSupportedException($"cloning of provided prototype is not supported: is not an implementation of subset provided by this instance of {GetType()}");
            }

            var clone = CloneObject(prototype, prototypeInterface);
            // Rechecks the result so a clone that is null or not a T raises
            // ContractViolationException instead of failing in the cast below.
            Guard.CheckTrue<ContractViolationException>(clone != null && clone is T, () => new ContractViolationException("the method failed to implement its contract"));

            return (T) clone;
        }
        public Type GetImplementedInterface(Type subsetType)
        {
            AdvancedGuard.CheckValuesNotNull(new { subsetType });

            // Reverse lookup by a linear scan over the cache; each loaded type is stored under at
            // most one interface, so at most one key matches.
            var implInterface =
                _subsetTypeCache.Where(pair => pair.Value.Equals(subsetType))
                    .Select(pair => pair.Key)
                    .FirstOrDefault();
            return Guard.GetNotNull(implInterface, () => new ArgumentException($"Interface for type {subsetType.FullName} not found."));
        }
        public TIFace CreateObject<TIFace>() where TIFace : class
        {
            return (TIFace) CreateObject(typeof (TIFace));
        }
        public object CreateObject(Type subsetInterface)
        {
            AdvancedGuard.CheckValuesNotNull(new { subsetInterface });
            // Generic collection interfaces are never keys in the cache, so they take their own
            // branch and get an observable list type instead; either way the chosen type needs a
            // parameterless constructor.
            var implementationType = ReflectionHelper.IsGenericCollection(subsetInterface)
                ? GetCollectionImplementationType(subsetInterface)
                : GetImplementationType(subsetInterface);
            return Activator.CreateInstance(implementationType);
        }
        public Type GetImplementationType(Type subsetInterface)
        {
            AdvancedGuard.CheckValuesNotNull(new { subsetInterface });

            Type result;
            if (_subsetTypeCache.TryGetValue(subsetInterface, out result))
                return result;
            // Only interfaces found while loading the stored assembly resolve here; any other
            // type, including ones that merely look like subsets, is rejected.
            throw new ArgumentException("Type [" + subsetInterface + "] is unknown subset type. " +
                                        "Known types are types explicitly marked by storage attributes their " +
                                        "bases and member types.");
        }
        /// <summary>
        /// Chains rather than replaces the callback: the earlier action runs first. With A stored,
        /// adding B gives A then B, and adding C afterwards gives A, B, then C.
        /// </summary>
        private static void AddActionOnModify(IFieldsVisitor fieldsVisitor, object subset, 
            Action onModify)
        {
            AdvancedGuard.CheckValuesNotNull(new { fieldsVisitor, subset });
            Guard.CheckTrue(IsPersistenceGenerated(subset.GetType()), "IsPersistenceGenerated(subset.GetType())");

            fieldsVisitor.VisitFields(subset, context =>
            {
                if (context.FieldName == ActionFieldName)
                {
                    // An empty field counts as Actions.DoNothing, so the first added callback runs
                    // alone; a field holding a non-Action value fails the cast.
                    var previousAction = (Action) context.FieldValue ?? Actions.DoNothing;
                    Action action = () =>
                    {
                        previousAction();
                        onModify();
                    };
                    context.FieldValue = action;
                }
                return true;
            });
        }
        /// <summary>
        /// Overwrites the stored callback outright, dropping any chain built by AddActionOnModify;
        /// a null modifiedAction clears it.
        /// </summary>
        internal static void SetActionOnModify(IFieldsVisitor fieldsVisitor, object subset,
            Action modifiedAction)
        {
            AdvancedGuard.CheckValuesNotNull(new { fieldsVisitor, subset });
            Guard.CheckTrue(IsPersistenceGenerated(subset.GetType()), "IsPersistenceGenerated(subset.GetType())");

            fieldsVisitor.VisitFields(subset, context =>
            {
                if (context.FieldName == ActionFieldName)                    
                    context.FieldValue = modifiedAction;
                return true;
            });
        }
        private static void InternalValidate(Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults results, object value)
        {
            // Nulls and types that are not persistence-generated are skipped without adding any
            // result.
            if (value == null)
                return;
            if (!IsPersistenceGenerated(value.GetType()))
                return;

            var currentResults = Microsoft.Practices.EnterpriseLibrary.Validation.ValidationFactory
                .CreateValidator(value.GetType()).Validate(value);
            // Every result must carry a message; one with an empty message aborts with
            // ValidationException before any of this object's results are added.
            Guard.CheckTrue<ValidationException>(!currentResults.Where(result => string.IsNullOrEmpty(result.Message)).Any(),
                () => new ValidationException(currentResults, "Validation error message is empty."));
            results.AddAllResults(currentResults);
        }
        private object CloneObject(object prototype, Type prototypeInterfaceType)
        {
            // Values of types that IsPrimitiveType accepts are returned as they are instead of
            // being copied.
            if (prototype.GetType().IsPrimitiveType())
                return prototype;
            // Creating from the interface type means collection interfaces yield a new observable
            // list, and subset interfaces yield their cached implementation.
            var clone = CreateObject(prototypeInterfaceType);
            ApplyObjectProperties(prototype, clone, prototypeInterfaceType);
            return clone;
        }
        private void ApplyObjectProperties(object source, object destination, Type prototypeInterfaceType)
        {
            // For collections each item is cloned with the collection's item type and appended, so
            // both source and destination must be ObjectList instances.
            if (prototypeInterfaceType.IsGenericCollection())
            {
                foreach (var property in (ObjectList) source)
                    ((ObjectList) destination).Add(CloneObject(property, 
                        prototypeInterfaceType.GetCollectionItemType()));
                return;
            }
            // Properties come from the interface and all its ancestors, and are applied via the
            // interface's PropertyInfo, so source and destination must both implement it.
            var objectProperties = from iface in prototypeInterfaceType.GetInterfaces().Union(new[] { prototypeInterfaceType })
                                   from property in iface.GetProperties()
                                   select property;
            foreach (var objectProperty in objectProperties)
                CloneProperty(source, destination, objectProperty);
        }
        private void CloneProperty(object source, object destination, PropertyInfo property)
        {
            var value = property.GetValue(source, null);
            // Null and primitive-typed values are copied as they are; anything else is deep-cloned
            // by its declared property type, so a nested value whose interface is unknown raises
            // ArgumentException.
            property.SetValue(destination, 
                property.PropertyType.IsPrimitiveType() || value == null 
                    ? value 
                    : CloneObject(value, property.PropertyType), 
                null);
        }
        /// <summary>
        /// The explicit interface members use the instance's own visitor, unlike the public static
        /// overloads, which create a new FieldsVisitor.
        /// </summary>
        void ISubsetTypeManager.SetActionOnModify(object subset, Action modifiedAction)
        {
            AdvancedGuard.CheckValuesNotNull(new { subset });
            SetActionOnModify(_fieldsVisitor, subset, modifiedAction);
        }
        Action ISubsetTypeManager.GetActionOnModify(object subset)
        {
            AdvancedGuard.CheckValuesNotNull(new { subset });
            return GetActionOnModify(_fieldsVisitor, subset);
        }
        private void LoadSubsetTypesFromStoredAssembly(string storedSubsetTypesAssemblyName)
        {
            var assembly = Assembly.Load(storedSubsetTypesAssemblyName);
            // Every type in the assembly is mapped, so a type there without exactly one directly
            // implemented interface stops the load.
            var types = from type in assembly.GetTypes()
                        let type1 = type
                        let type2 = GetSubsetInterfaceType(type)
                        select new
                               {
                                   subsetInterface = type2, 
                                   type = type1
                               };
            foreach (var type in types)
            {
                // When two types directly implement the same interface, the one GetTypes returns
                // first wins and later ones are ignored.
                if (!_subsetTypeCache.ContainsKey(type.subsetInterface))
                    _subsetTypeCache.Add(type.subsetInterface, type.type);
            }
        }
        /// <summary>
        /// Item interfaces resolve to their cached implementation. For example, with IFoo mapped to
        /// Foo, a list of IFoo becomes InterfacesObservableList&lt;Foo, IFoo&gt;, while a list of
        /// int becomes ObservableList&lt;int&gt;.
        /// </summary>
        private Type GetCollectionImplementationType(Type collectionType)
        {
            var objectType = collectionType.GetCollectionItemType();
            return objectType.IsInterface
                       ? typeof (InterfacesObservableList<,>).MakeGenericType(GetImplementationType(objectType),
                                                                              objectType)
                       : typeof (ObservableList<>).MakeGenericType(objectType);
        }
        private static Type GetSubsetInterfaceType(Type subsetType)
        {
            var implementedInterfaces = GetDirectlyImplementedInterfaces(subsetType).ToList();
            // A type with no direct interface, or with more than one, has no single subset
            // interface, so the invariant fails.
            Guard.CheckInvariant(implementedInterfaces.Count == 1,
                "Given subset type should implement exactly one interface");
            return implementedInterfaces.First();
        }
        /// <summary>
        /// Direct interfaces are all implemented ones minus those coming from the base type or
        /// inherited by another interface. For class C : B, IX where IX : IY and B : IZ, the full
        /// set {IX, IY, IZ} minus {IZ} and {IY} leaves {IX}.
        /// </summary>
        private static IEnumerable<Type> GetDirectlyImplementedInterfaces(Type type)
        {
            var implementedInterfaces = type.GetInterfaces();
            var baseImplementedInterfaces = (type.BaseType ?? typeof (object)).GetInterfaces();
            var children = implementedInterfaces.SelectMany(interfaceType => interfaceType.GetInterfaces());
            return implementedInterfaces.Except(baseImplementedInterfaces.Concat(children));
        }
    }
}
