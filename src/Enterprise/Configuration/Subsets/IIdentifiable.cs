/*
 * Anything that has a settable string identifier.
 */
namespace Enterprise.Configuration.Subsets
{
    public interface IIdentifiable
    {
        string Id { get; set; }
    }
}
