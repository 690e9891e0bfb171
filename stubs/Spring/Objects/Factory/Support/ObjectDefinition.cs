// Stand-in for Spring.NET's object definitions: what an <object> element of a context file says.
using System;
using System.Collections.Generic;

namespace Spring.Objects.Factory.Support
{
    internal sealed class ObjectDefinition
    {
        public string TypeName;
        public bool IsSingleton = true;
        public bool IsLazyInit;
        public readonly List<ArgumentValue> ConstructorArguments = new List<ArgumentValue>();
        public readonly List<KeyValuePair<string, ValueSource>> Properties = new List<KeyValuePair<string, ValueSource>>();
        /// <summary>
        /// Method name to the name of the IMethodReplacer object that runs in its place.
        /// </summary>
        public readonly Dictionary<string, string> ReplacedMethods = new Dictionary<string, string>();

        private Type _type;

        public Type ObjectType => _type ?? (_type = Type.GetType(TypeName, true));
    }

    internal sealed class ArgumentValue
    {
        public int? Index;
        public string Name;
        public ValueSource Value;
    }

    /// <summary>
    /// One of: a literal (Literal), a reference to a named object (Reference), an inner object
    /// (InnerObject), a list (Items) or null (none set).
    /// </summary>
    internal sealed class ValueSource
    {
        public string Literal;
        public string Reference;
        public ObjectDefinition InnerObject;
        public List<ValueSource> Items;
    }
}
