/*
 * Declares a single parameterless call that refreshes the licensing status.
 */
namespace Enterprise.Common.Licensing
{
    public interface ILicensingStatusRefresher
    {
        void RefreshLicensingStatus();
    }
}
