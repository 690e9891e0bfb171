// Stand-in for System.Management (WMI): the members the program calls. A class's instances are the
// rows of the stand-in host's file wmi/<class>.txt (STANDIN_HOST): a first line of property names,
// then one instance a line, values separated by tabs.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace System.Management
{
    public class ObjectGetOptions
    {
        public bool UseAmendedQualifiers { get; set; }
    }

    public class ManagementBaseObject
    {
        readonly IDictionary<string, object> _properties;

        internal ManagementBaseObject(IDictionary<string, object> properties)
        {
            _properties = properties;
        }

        public object GetPropertyValue(string propertyName)
        {
            object value;
            if (!_properties.TryGetValue(propertyName, out value))
                throw new ManagementException("Not found");
            return value;
        }
    }

    public class ManagementObject : ManagementBaseObject
    {
        internal ManagementObject(IDictionary<string, object> properties)
            : base(properties)
        {
            Options = new ObjectGetOptions();
        }

        public ObjectGetOptions Options { get; set; }
    }

    public class ManagementClass : ManagementObject
    {
        readonly string _className;

        public ManagementClass(string path)
            : base(new Dictionary<string, object>())
        {
            _className = path;
        }

        public ManagementObjectCollection GetInstances()
        {
            var host = Environment.GetEnvironmentVariable("STANDIN_HOST");
            var path = host == null ? null : Path.Combine(Path.Combine(host, "wmi"), _className + ".txt");
            if (path == null || !File.Exists(path))
                throw new ManagementException("Invalid class");

            var lines = File.ReadAllLines(path).Where(line => line.Length > 0).ToArray();
            var names = lines[0].Split('\t');
            // Each value stays a string, whereas real WMI gives typed values such as integers,
            // booleans or arrays. A row with fewer cells than names lacks the trailing properties,
            // so GetPropertyValue throws for them.
            return new ManagementObjectCollection(lines.Skip(1).Select(line => new ManagementObject(
                names.Zip(line.Split('\t'), (name, value) => new KeyValuePair<string, object>(name, value))
                     .ToDictionary(pair => pair.Key, pair => pair.Value))).ToList());
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        readonly IList<ManagementObject> _objects;

        internal ManagementObjectCollection(IList<ManagementObject> objects)
        {
            _objects = objects;
        }

        public IEnumerator GetEnumerator()
        {
            return _objects.GetEnumerator();
        }
    }

    public class ManagementException : SystemException
    {
        public ManagementException(string message)
            : base(message)
        { }
    }
}
