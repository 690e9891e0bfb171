/*
 * Defines configuration areas as bit flags, one bit each, so areas can be combined: for example,
 * HubProtection | Reports gives 1 + 32 = 33.
 */
using System;
using Enterprise.Common.Localizing;

namespace Configuration.SecurityForExchange.SubsetsClassification
{
    [Flags]
    [EnumLocalizerType(typeof(ConfigurationAreaLocalizer))]
    public enum ConfigurationArea
    {
        HubProtection = 1,
        MailboxProtection = 1 << 1,
        AntivirusProtectionExclusions = 1 << 2,
        Updates = 1 << 3,
        Logging = 1 << 4,
        Reports = 1 << 5,
        Notifications = 1 << 6,
        Kernel = 1 << 7
    } ;
}
