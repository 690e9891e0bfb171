/*
 * Declares an Add call and a release call that returns the counter's new int value.
 */
namespace Enterprise.Common.DatabaseAccess.DatabaseReferenceCounting
{
    public interface IDatabaseReferenceCounter
    {
        void Add();
        int ReleaseAndReturnNewCounterValue();
    }
}
