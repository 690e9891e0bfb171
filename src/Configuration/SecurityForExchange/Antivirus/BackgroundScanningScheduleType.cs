/*
 * Lists how background scanning is scheduled: manually, daily, on selected days or monthly.
 */
namespace Configuration.SecurityForExchange.Antivirus
{
    public enum BackgroundScanningScheduleType
    {
        Manually,
        Daily,
        SelectedDays,
        Monthly
    }
}
