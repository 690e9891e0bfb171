/*
 * Groups one IAntispamAction per message category, so spam, probable spam, blacklisted and formal
 * messages each get their own handling.
 */
namespace Configuration.SecurityForExchange.Antispam.BusinessRules
{
    public interface IAntispamActionSettings
    {
        IAntispamAction Spam { get; set; }

        IAntispamAction ProbableSpam { get; set; }

        IAntispamAction Blacklisted { get; set; }

        IAntispamAction Formal { get; set; }
    }
}
