namespace Enterprise.Configuration.Persistence
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;

    using Enterprise.Common;
    using Enterprise.Common.Helpers;

    /// <summary>
    /// Represents an object that control the visiting of static class's fields</summary>
    internal class FieldsVisitor : IFieldsVisitor
    {
        #region Implementation of IFieldsVisitor

        /// <summary>
        /// Traverse the fields of an object and invoke a custom method on each of them.
        /// </summary>
        /// <param name="instance">An object to traverse fields.</param>
        /// <param name="visitFieldFunc">The function to be invoked on each field of the object.
        /// Should return false to stop fields visiting</param>
        public void VisitFields(object instance, Func<IFieldVisitorFuncContext, bool> visitFieldFunc)
        {
            // A null instance is allowed and simply visits nothing; only the callback is required.
            AdvancedGuard.CheckValuesNotNull(visitFieldFunc);

            InternalVisitFields(instance, visitFieldFunc);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Traverse the fields of an object and invoke a custom method on each of them.
        /// </summary>
        /// <param name="instance">An object to traverse fields.</param>
        /// <param name="visitFieldFunc">The function to be invoked on each field of the object.
        /// Should return false to stop fields visiting</param>
        protected virtual bool InternalVisitFields(object instance, Func<IFieldVisitorFuncContext, bool> visitFieldFunc)
        {
            // A null field value has nothing to walk, so this branch ends with true and the
            // walk goes on with the remaining fields.
            if (instance == null)
            {
                return true;
            }

            // Only non-public instance fields are visited; public and static fields are ignored.
            const BindingFlags VisitedFieldBindingFlags = BindingFlags.Instance | BindingFlags.NonPublic;

            foreach (var field in
                    instance.GetType()
                    .GetFields(VisitedFieldBindingFlags)
                    .Select(field => new FieldVisitorFuncContext(instance, field)))
            {
                // The callback sees the field before any recursion into its value, so it can
                // replace the value first.
                if (!visitFieldFunc(field))
                {
                    return false;
                }

                // Only fields whose type is persistence-generated are walked into; other values
                // are treated as leaves.
                if (SubsetTypeManager.IsPersistenceGenerated(field.FieldType))
                {
                    if (!InternalVisitFields(field.FieldValue, visitFieldFunc))
                    {
                        return false;
                    }

                    if (field.IsInterfacesCollectionField && field.FieldValue != null)
                    {
                        // Copied into an array so the callback may change the list without
                        // breaking the enumeration.
                        var list = ((IList<object>)field.FieldValue).ToArray();

                        // Any stops on the first element whose walk returns false, so later
                        // elements are not visited.
                        if (list.Any(element => !InternalVisitFields(element, visitFieldFunc)))
                        {
                            return false;
                        }
                    }
                }
            }

            return true;
        }

        #endregion
    }

    /// <summary>
    /// Reads and writes a single field of a single object; the value is read from the live object
    /// on every access.
    /// </summary>
    internal sealed class FieldVisitorFuncContext : IFieldVisitorFuncContext
    {
        public FieldVisitorFuncContext(object instance, FieldInfo fieldInfo)
        {
            AdvancedGuard.CheckValuesNotNull(instance, fieldInfo);

            Instance = instance;
            FieldInfo = fieldInfo;
        }

        private FieldInfo FieldInfo { get; set; }

        private object Instance { get; set; }

        #region Implementation of IFieldVisitorFuncContext

        public object FieldValue
        {
            get
            {
                return FieldInfo.GetValue(Instance);
            }
            set
            {
                FieldInfo.SetValue(Instance, value);
            }
        }

        public string FieldName
        {
            get
            {
                return FieldInfo.Name;
            }
        }

        public Type FieldType
        {
            get
            {
                return FieldInfo.FieldType;
            }
        }

        public bool IsInterfacesCollectionField
        {
            get
            {
                // Assumes FieldType is generic; a non-generic type assignable to IList<object>
                // would fail at First().
                return typeof(IList<object>).IsAssignableFrom(FieldType) && !FieldType.GetGenericArguments().First().IsPrimitiveType();
            }
        }

        #endregion
    }
}
