/*
 * Holds one flag telling whether the server is a DAG group member.
 */
namespace Configuration.SecurityForExchange.Antivirus
{
    public interface IMailboxClusteringModeSubset
    {
        bool IsDagGroupMember { get; set; }
    }
}
