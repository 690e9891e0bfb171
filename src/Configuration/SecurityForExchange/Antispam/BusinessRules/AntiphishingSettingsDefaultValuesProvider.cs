/*
 * Fills a blank antiphishing settings instance with defaults: protection on, and phishing mail
 * passes through but is marked with a confidence header and a subject prefix, with no backup copy.
 */
using Enterprise.Configuration.DefaultValues;

namespace Configuration.SecurityForExchange.Antispam.BusinessRules
{
	public class AntiphishingSettingsDefaultValuesProvider
		: SubsetBuilderBase<IAntiphishingSettings>
	{
		protected override void BuildCode(IAntiphishingSettings blankInstance)
		{
			blankInstance.ProtectionEnabled = true;
			blankInstance.PhishingAction.Action = AntispamFilterAction.Pass;
			blankInstance.PhishingAction.AddSpamConfidenceLevelHeader = true;
			blankInstance.PhishingAction.AddSubjectPrefix = true;
			blankInstance.PhishingAction.SubjectPrefix = "[!!Phishing]";
			blankInstance.PhishingAction.BackupMessage = false;
		}
	}
}
