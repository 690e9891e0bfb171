/*
 * Store kinds, with private stored as 0 and public as 1.
 */
namespace Enterprise.Configuration.ClientHolder.Helpers
{
    public enum ExchangeStoreType
    {
        Private = 0,
        Public = 1
    }
}
