namespace Enterprise.Configuration
{
    /// <summary>
    /// Compares two arbitrary configuration subsets by their properties' values
    /// </summary>
    public interface ISubsetsComparer
    {
        /// <summary>
        /// True when every property value of the two subsets matches.
        /// </summary>
        bool AreSubsetsEqual(object first, object second);
    }
}
