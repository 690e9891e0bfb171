namespace Enterprise.Configuration.Subsets.Scheduling
{
    /// <summary>
    /// Runs every day at Hour:Minute.
    /// </summary>
    public interface IEveryDaySchedule : IDayTimeDefinedSchedule
    {
    }
}
