using Enterprise.Common.Localizing;

namespace Common.Dashboard
{
    /// <summary>
    /// Represents the possible states of product component.
    /// </summary>
    [EnumLocalizerType(typeof(ProductComponentStateLocalizer))]
    public enum ProductComponentState
    {
        /// <summary>
        /// Product component is not installed.
        /// </summary>
        NotInstalled,

        /// <summary>
        /// Product component is turned off.
        /// </summary>
        TurnedOff,

        /// <summary>
        /// Product component is running.
        /// </summary>
        Running,

        /// <summary>
        /// Product component is working with errors.
        /// </summary>
        WorksWithErrors,

        /// <summary>
        /// Product component can't be installed by unknown reason.
        /// </summary>
        ImpossibleToInstall
    }
}
