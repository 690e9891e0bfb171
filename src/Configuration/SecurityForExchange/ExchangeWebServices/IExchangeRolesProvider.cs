/*
 * Reports, read-only, which Exchange roles are present: mailbox, hub transport and edge transport.
 */
namespace Configuration.SecurityForExchange.ExchangeWebServices
{
    public interface IExchangeRolesProvider
    {
        bool IsMailboxRoleExist { get; }

        bool IsHubTransportRoleExist { get; }

        bool IsEdgeTransportRoleExist { get; }
    }
}
