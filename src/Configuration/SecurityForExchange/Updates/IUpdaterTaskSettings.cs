namespace Configuration.SecurityForExchange.Updates
{
    /// <summary>
    /// Settings of an update task.
    /// </summary>
    public interface IUpdaterTaskSettings
    {
    }
}
