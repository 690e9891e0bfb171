/*
 * Reads and writes the attributes of one directory object, which is found by a fixed path. Every
 * member opens a fresh entry through the injected factory, works on its Properties and disposes it
 * before returning, so nothing is cached between calls. Each write is committed at once with
 * CommitChanges. Write and bulk-read failures are logged at Error severity with the full exception
 * text and then rethrown unchanged, while ContainsKey and TryGetValue do not log. GetCollection
 * builds on TryGetValue, which opens its own entry.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Enterprise.Common;
using Enterprise.Common.ActiveDirectory;
using Enterprise.Common.Collections;
using Logging = Enterprise.Common.Logging;

namespace ClusterAwareness.ActiveDirectoryServices
{
    public class ActiveDirectoryAttributesCollection : IActiveDirectoryAttributesCollection
    {
        /// <summary>
        /// The path is handed to the factory on every call, so every member addresses the same
        /// object.
        /// </summary>
        private readonly string _objectPath;
        private readonly Logging.IComponentLogger _logger;
        private readonly IDirectoryEntryFactory _directoryEntryFactory;

        /// <summary>
        /// The logger must be non-null and the path non-empty, or the guards throw before any field
        /// is assigned.
        /// </summary>
        internal ActiveDirectoryAttributesCollection(Logging.IComponentLogger logger, 
                                                     string objectPath,
                                                     IDirectoryEntryFactory directoryEntryFactory)
        {
            Guard.CheckNotNull(logger, "logger");
            Guard.CheckNotEmpty(objectPath, "objectDn");

            _logger = logger;
            _objectPath = objectPath;
            _directoryEntryFactory = directoryEntryFactory;
        }

        public bool ContainsKey(string key)
        {
            using (IDirectoryEntry directoryEntry = CreateDirectoryEntry())
            {
                return directoryEntry.Properties.Contains(key);
            }
        }

        public void Clear(string key)
        {
            using (IDirectoryEntry directoryEntry = CreateDirectoryEntry())
            {
                try
                {
                    directoryEntry.Properties[key].Clear();
                    // The commit happens here because this entry is dropped at the end of the
                    // block, and every later call works on a newly created one.
                    directoryEntry.CommitChanges();

                }
                catch (Exception exc)
                {
                    _logger.Write(Logging.EventSeverity.Error, exc.ToString());
                    // A bare throw keeps the original stack trace after the failure has been
                    // logged.
                    throw;
                }
            }
        }

        public bool TryGetValue(string key, out Object value)
        {
            using (IDirectoryEntry directoryEntry = CreateDirectoryEntry())
            {
                bool contains = directoryEntry.Properties.Contains(key);
                // An absent key leaves value null and returns false, while a present key yields
                // whatever Value holds.
                value = contains ? directoryEntry.Properties[key].Value : null;
                return contains;
            }
        }

        public void UpdateArrayedAttribute(string key, int index, Object value)
        {
            using (IDirectoryEntry directoryEntry = CreateDirectoryEntry())
            {
                // The property collection is cast to IList so the element at index can be replaced
                // in place; an index outside the current values throws and is logged below.
                try
                {
                    ((IList) directoryEntry.Properties[key])[index] = value;
                    directoryEntry.CommitChanges();
                }
                catch (Exception exc)
                {
                    _logger.Write(Logging.EventSeverity.Error, exc.ToString());
                    throw;
                }
            }
        }

        public void AddArrayedAttribute(string key, Object value)
        {
            using (IDirectoryEntry directoryEntry = CreateDirectoryEntry())
            {
                try
                {
                    // Appends to the end of the multi-valued attribute, with no check for a
                    // duplicate value.
                    directoryEntry.Properties[key].Add(value);
                    directoryEntry.CommitChanges();
                }
                catch (Exception exc)
                {
                    _logger.Write(Logging.EventSeverity.Error, exc.ToString());
                    throw;
                }
            }
        }

        public void RemoveArrayedAttribute(string key, int index)
        {
            using (IDirectoryEntry directoryEntry = CreateDirectoryEntry())
            {
                try
                {
                    // Removing an element shifts the later values down, so indexes a caller took
                    // from an earlier LoadArrayedAttribute no longer line up.
                    directoryEntry.Properties[key].RemoveAt(index);
                    directoryEntry.CommitChanges();
                }
                catch (Exception exc)
                {
                    _logger.Write(Logging.EventSeverity.Error, exc.ToString());
                    throw;
                }
            }
        }

        public ReadOnlyCollection<Object> LoadArrayedAttribute(string key)
        {
            List<Object> objectList = new List<object>();

            using (IDirectoryEntry directoryEntry = CreateDirectoryEntry())
            {
                try
                {
                    // The values are copied out while the entry is still open, so the returned
                    // collection stays usable after the entry is disposed.
                    objectList.AddRange(directoryEntry.Properties[key].Cast<object>());
                }
                    catch (Exception exc)
                {
                    _logger.Write(Logging.EventSeverity.Error, exc.ToString());
                    throw;
                }
            }

            return objectList.ToReadOnlyCollection();
        }

        public ReadOnlyCollection<object> GetCollection(string key)
        {
            // This empty fallback is returned both for a missing key and for a value that is not
            // an object[].
            ReadOnlyCollection<object> nullResult 
                = new ReadOnlyCollection<object>(new List<object>());
            object value;
            if (!TryGetValue(key, out value))
            {
                return nullResult;
            }

            // Only an object[] counts as a collection: a single scalar such as one string fails
            // the as-cast and gives an empty result, not a one-item list.
            object[] items = value as object[];
            if (items == null)
            {
                return nullResult;
            }

            return items.ToReadOnlyCollection();
        }


        public Object this[string key]
        {
            get 
            { 
                using (IDirectoryEntry directoryEntry = CreateDirectoryEntry())
                {
                    // A null Value covers both an absent attribute and one with no values, and
                    // both raise KeyNotFoundException after logging.
                    object value = directoryEntry.Properties[key].Value;
                    if (value == null)
                    {
                        string message = string.Format("Property {0} doesn't exist or empty", key);
                        _logger.Write(Logging.EventSeverity.Error, message);
                        throw new KeyNotFoundException(message);
                    }

                    return value;
                }
            }
            set 
            { 
                using (IDirectoryEntry directoryEntry = CreateDirectoryEntry())
                {
                    try
                    {
                        directoryEntry.Properties[key].Value = value;
                        directoryEntry.CommitChanges();
                    }
                    catch (Exception exc)
                    {
                        _logger.Write(Logging.EventSeverity.Error, exc.ToString());
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Each call returns a new entry that the caller owns and must dispose, and every member
        /// here does so with using.
        /// </summary>
        private IDirectoryEntry CreateDirectoryEntry()
        {
            return _directoryEntryFactory.CreateDirectoryEntry(_objectPath);
        }
    }
}
