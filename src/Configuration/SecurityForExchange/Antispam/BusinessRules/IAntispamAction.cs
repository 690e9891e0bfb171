/*
 * Describes what happens to a message in one spam category: the filter action to apply, plus
 * optional header, subject prefix and backup steps.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Antispam.BusinessRules
{
    public interface IAntispamAction
    {
        AntispamFilterAction Action { get; set; }

        bool AddSpamConfidenceLevelHeader { get; set; }

        bool AddSubjectPrefix { get; set; }

        string SubjectPrefix { get; set; }

        bool BackupMessage { get; set; }
    }
}
