/*
 * A value type carrying the three parts that locate an LDAP object: its parent path, object class
 * and name. Each part must be non-empty, both in the constructor and in every setter. A default
 * LdapObject skips the constructor, so its fields stay null until they are set. ToString prints
 * all three for diagnostics.
 */
using Enterprise.Common;

namespace ClusterAwareness.ActiveDirectoryServices
{
    public struct LdapObject
    {
        private string _parentPath;
        private string _objectClass;
        private string _objectName;

        public LdapObject(string parentPath, string objectClass, string objectName)
        {
            Guard.CheckNotEmpty(parentPath, "parentPath");
            Guard.CheckNotEmpty(objectClass, "objectClass");
            Guard.CheckNotEmpty(objectName, "objectName");

            _parentPath = parentPath;
            _objectClass = objectClass;
            _objectName = objectName;
        }

        #region Overrides

        public override string ToString()
        {
            // This reads through the properties, so on a default instance each null field prints
            // as an empty placeholder.
            return string.Format("[ParentPath={0}, ObjectClass={1}, ObjectName={2}]", ParentPath, ObjectClass, ObjectName);
        }

        #endregion

        #region Properties

        public string ParentPath
        {
            get { return _parentPath; }
            set 
            {
                Guard.CheckNotEmpty(value, "ParentPath");
                _parentPath = value;
            }
        }

        public string ObjectClass
        {
            get { return _objectClass; }
            set 
            {
                Guard.CheckNotEmpty(value, "ObjectClass");
                _objectClass = value;
            }
        }

        public string ObjectName
        {
            get { return _objectName; }
            set
            {
                Guard.CheckNotEmpty(value, "ObjectName");
                _objectName = value;
            }
        }

        #endregion
    }
}
