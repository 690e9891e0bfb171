/*
 * Describes an excluded user by email, display name and security group name.
 */
namespace Configuration.SecurityForExchange.ScanExcludedItem
{
    public interface IScanExcludedUser
    {
        string Email { get; set; }

        string DisplayName { get; set; }

        string SecurityGroupName { get; set; }
    }
}
