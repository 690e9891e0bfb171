/*
 * Turns a directory object into GroupMember records, one for each SMTP proxy address. The provider
 * binds to the object by GUID through the global catalog and reads its attributes through a
 * function from attribute name to values. The static helper turns that function's proxyaddresses
 * values into records that carry the object's cn and legacyexchangedn. This lets the same
 * conversion serve both a live entry and a plain dictionary of attribute arrays.
 */
using Enterprise.Common;
using Enterprise.Common.ActiveDirectory;
using Enterprise.Common.Collections;
using Enterprise.Common.Logging;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.DirectoryServices;
using System.Linq;

namespace Common.ActiveDirectoryProviders
{

    public class ActiveDirectoryMemberEmailsProvider : IMemberEmailsProvider
    {
        private readonly IComponentLogger _logger;
        private readonly IDirectoryEntryFactory _directoryEntryFactory;

        public ActiveDirectoryMemberEmailsProvider(IComponentLogger logger, IDirectoryEntryFactory directoryEntryFactory)
        {
            AdvancedGuard.CheckValuesNotNull(new { logger, directoryEntryFactory });
            _logger = logger;
            _directoryEntryFactory = directoryEntryFactory;
        }

        /// <summary>
        /// Returns false with a null collection only for DirectoryServicesCOMException, which is
        /// logged as a warning with its extended message. Any other exception propagates.
        /// </summary>
        public bool TryGetProxyAddressesByGuid(Guid memberGuid, out ReadOnlyCollection<GroupMember> proxyAddresses)
        {
            try
            {
                using (var memberEntry = _directoryEntryFactory.SearchByGuid(memberGuid))
                {
                    // Adapts the entry's property collection to the Func shape the helper expects.
                    // It closes over memberEntry, so it has to run inside the using, and it does,
                    // because the helper materializes its result before returning.
                    IEnumerable<object> GetAttribute(string attributeName)
                    {
                        return memberEntry.Properties[attributeName].Cast<object>();
                    }

                    proxyAddresses = ActiveDirectoryProviderHelper.ConvertAdObjectToGroupMember(GetAttribute);
                    return true;
                }
            }
            catch (DirectoryServicesCOMException comEx)
            {
                _logger.WriteWarning(string.Format("Error processing AD with guid = {0}, error is {1}", memberGuid,
                                                   comEx.ExtendedErrorMessage));

                proxyAddresses = null;
                return false;
            }
        }
    }

    public static class ActiveDirectoryProviderHelper
    {
        private const string SmtpAddress = "smtp:";

        public static IDirectoryEntry SearchByGuid(this IDirectoryEntryFactory directoryEntryFactory, Guid guid)
        {
            var path = string.Format("GC://<GUID={0}>", guid);
            return directoryEntryFactory.CreateDirectoryEntry(path);
        }

        /// <summary>
        /// Entries that are not SMTP, or are empty, map to an empty string and are dropped; the
        /// rest are materialized into an array.
        /// </summary>
        public static IEnumerable<string> GetItemSmtpProxyAddresses(IEnumerable<string> proxyAddresses)
        {
            return
                proxyAddresses.Select(ParseProxyAddress)
                              .Where(s => !string.IsNullOrEmpty(s))
                              .ToArray();
        }

        public static string GetStringAttribute(IDictionary attributes, string attributeName, string defaultValue)
        {
            var stringAttributes = GetStringAttributes(attributes, attributeName).ToArray();

            if (!stringAttributes.Any())
            {
                return defaultValue;
            }

            // Single() throws if the attribute holds more than one string; values that are not
            // strings are ignored by OfType.
            return stringAttributes.Single();
        }

        public static string GetStringAttribute(IPropertyCollection propertyCollection, string attributeName,
                                                string defaultValue)
        {
            if (propertyCollection.Contains(attributeName))
                return propertyCollection[attributeName][0].ToString();
            else
                return defaultValue;
        }

        public static string GetStringAttribute(Func<string, IEnumerable<object>> getAttribute, string attributeName, string defaultValue)
        {
            var attributes = getAttribute(attributeName).ToArray();
            if (!attributes.Any())
            {
                return defaultValue;
            }
            // Unlike the dictionary overload, this one converts values with ToString, so values
            // that are not strings count too; more than one value throws.
            return attributes.Single().ToString();
        }

        private static string ParseProxyAddress(string proxyAddress)
        {
            // The prefix test ignores case under the invariant culture, so SMTP: and smtp: both
            // match. Remove then strips the five prefix characters, turning SMTP:a@x into a@x.
            if (string.IsNullOrEmpty(proxyAddress) ||
                !proxyAddress.StartsWith(SmtpAddress, true, System.Globalization.CultureInfo.InvariantCulture))
            {
                return String.Empty;
            }

            return proxyAddress.Remove(0, SmtpAddress.Length);
        }

        private static IEnumerable<string> GetStringAttributes(IDictionary attributes, string attributeName)
        {
            // A null value, or one that is not enumerable, gives an empty sequence instead of an
            // error.
            var items = attributes[attributeName] as System.Collections.IEnumerable;
            if (items == null)
            {
                return Enumerable.Empty<string>();
            }

            return items.OfType<string>();
        }

        public static ReadOnlyCollection<GroupMember> ConvertAdObjectToGroupMember(IDictionary properties)
        {
            // Each attribute value is expected to be stored as an object[].
            IEnumerable<object> GetAttribute(string attributeName) { return (object[])properties[attributeName]; }

            return ConvertAdObjectToGroupMember(GetAttribute);
        }

        public static ReadOnlyCollection<GroupMember> ConvertAdObjectToGroupMember(Func<string, IEnumerable<object>> getAttribute)
        {
            // cn and legacyexchangedn are read for each address, so every member built from one
            // object has the same display name and DN. An object with no SMTP addresses gives an
            // empty collection.
            var proxyAddresses = getAttribute("proxyaddresses");
            return
                GetItemSmtpProxyAddresses(proxyAddresses.Select(address => address.ToString()))
                    .Select(proxyAddress =>
                        new GroupMember(proxyAddress,
                            GetStringAttribute(getAttribute, "cn", string.Empty),
                            GetStringAttribute(getAttribute, "legacyexchangedn", string.Empty)))
                    .ToReadOnlyCollection();
        }
    }

    public class GroupMember
    {
        public GroupMember(string email, string displayName, string legacyExchangeDn)
        {
            Email = email;
            DisplayName = displayName;
            LegacyExchangeDn = legacyExchangeDn;
        }

        public string Email { get; set; }
        public string DisplayName { get; set; }
        public string LegacyExchangeDn { get; set; }
    }
}
