/*
 * Whether a task stays bound to a fixed server or migrates automatically.
 */
namespace Enterprise.Configuration.Subsets
{
    public enum TaskServerBoundingType
    {
        Fixed,
        AutomaticMigration
    }
}
