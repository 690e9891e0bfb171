/*
 * Common report task settings: name, schedule, enabled switch and email sending.
 */
using Enterprise.Configuration.Subsets.Notifications;
using Enterprise.Configuration.Validation;

namespace Enterprise.Configuration.Subsets.Statistics
{
    public interface IReportGenerationTaskSettingsBase
    {
        /// <summary>
        /// Two checks combine: at least one character and at most 80, so an empty name fails the
        /// first and 81 characters fail the second.
        /// </summary>
        [RegexValidator(Pattern="^.{1,}$", MessageTemplateResourceId="Reports_ReportNameEmpty")]
        [RegexValidator(Pattern = "^.{0,80}$", MessageTemplateResourceId = "Reports_ReportNameTooLong")]
        string Name { get; set; }

        IReportGenerationTaskScheduleSettings ReportGenerationTaskScheduleSettings { get; set; }

        bool IsEnabled { get; set; }

        IEmailSendingSettings EmailSendingSettings { get; set; }
    }
}
