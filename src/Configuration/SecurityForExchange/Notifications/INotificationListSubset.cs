/*
 * Groups notification settings per event. Infected, corrupted and protected objects share the
 * email-protection shape with sender and recipient switches, while system events use
 * ISystemNotificationSubset.
 */
using Enterprise.Configuration.Subsets.Notifications;

namespace Configuration.SecurityForExchange.Notifications
{
    public interface INotificationListSubset
    {
        IEmailProtectionNotificationSubset InfectedObjectNotificationSubset { get; set; }

        IEmailProtectionNotificationSubset CorruptedObjectNotificationSubset { get; set; }

        IEmailProtectionNotificationSubset ProtectedObjectNotificationSubset { get; set; }

        ISystemNotificationSubset SystemNotificationSubset { get; set; }
    }
}
