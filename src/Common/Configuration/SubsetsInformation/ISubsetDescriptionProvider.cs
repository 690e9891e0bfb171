namespace Common.Configuration.SubsetsInformation
{
    #region Directives

    using System.Collections.Generic;

    #endregion

    /// <summary>
    /// Provides the descriptions of the known configuration subsets, one per subset type.
    /// </summary>
    public interface ISubsetDescriptionProvider : IEnumerable<SubsetDescription>
    {
    }
}
