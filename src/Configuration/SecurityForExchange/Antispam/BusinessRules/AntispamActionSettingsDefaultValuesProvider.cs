/*
 * Gives blank antispam action settings their defaults. Spam, probable spam and blacklisted mail
 * each pass through, tagged with a confidence header and their own subject prefix. No message is
 * backed up.
 */
using Enterprise.Common;
using Enterprise.Configuration.DefaultValues;

namespace Configuration.SecurityForExchange.Antispam.BusinessRules
{
	public class AntispamActionSettingsDefaultValuesProvider
		: SubsetBuilderBase<IAntispamActionSettings>
	{
		protected override void BuildCode(IAntispamActionSettings blankInstance)
		{
			// 1 values check
			Guard.CheckNotNull(blankInstance, "blankInstance");
			// 2 initial set
			blankInstance.Spam.Action = AntispamFilterAction.Pass;
			blankInstance.Spam.AddSpamConfidenceLevelHeader = true;
			blankInstance.Spam.AddSubjectPrefix = true;
			blankInstance.Spam.SubjectPrefix = "[!!Spam]";
			blankInstance.Spam.BackupMessage = false;

			blankInstance.ProbableSpam.Action = AntispamFilterAction.Pass;
			blankInstance.ProbableSpam.AddSpamConfidenceLevelHeader = true;
			blankInstance.ProbableSpam.AddSubjectPrefix = true;
			blankInstance.ProbableSpam.SubjectPrefix = "[!!Probable Spam]";
			blankInstance.ProbableSpam.BackupMessage = false;

			blankInstance.Blacklisted.Action = AntispamFilterAction.Pass;
			blankInstance.Blacklisted.AddSpamConfidenceLevelHeader = true;
			blankInstance.Blacklisted.AddSubjectPrefix = true;
			blankInstance.Blacklisted.SubjectPrefix = "[!!Blacklisted]";
			blankInstance.Blacklisted.BackupMessage = false;

			// Formal gets only an action and the backup flag here; any header or prefix settings
			// it has keep the values the blank instance came with.
			blankInstance.Formal.Action = AntispamFilterAction.Pass;
			blankInstance.Formal.BackupMessage = false;
		}
	}
}
