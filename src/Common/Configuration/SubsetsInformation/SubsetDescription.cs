namespace Common.Configuration.SubsetsInformation
{
    #region Directives

    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;

    using Enterprise.Common;
    using Enterprise.Common.Collections;

    #endregion

    /// <summary>
    /// Defines the <see cref="SubsetDescription" />
    /// </summary>
    public class SubsetDescription
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SubsetDescription"/> class.
        /// </summary>
        /// <param name="type">The <see cref="Type"/></param>
        /// <param name="traits">The <see cref="IEnumerable{ISubsetTrait}[]"/></param>
        public SubsetDescription(Type type, params IEnumerable<ISubsetTrait>[] traits)
        {
            AdvancedGuard.CheckValuesNotNull(new { type, traits });

            Type = type;
            // Aggregate without a seed throws on an empty array, so at least one trait sequence
            // must be passed; two sequences of two and three traits give a flat collection of
            // five, in argument order.
            Traits = traits.Aggregate(Enumerable.Concat).ToReadOnlyCollection();
        }

        /// <summary>
        /// Gets the Type
        /// </summary>
        public Type Type { get; private set; }

        /// <summary>
        /// Gets the Traits
        /// </summary>
        public ReadOnlyCollection<ISubsetTrait> Traits { get; private set; }
    }
}
