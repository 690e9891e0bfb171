/*
 * Handler contract: a test of whether an item can be handled, and the handling call itself.
 */
namespace Enterprise.Common.Patterns
{
    public interface IHandler<TItem, TResult>
    {
        bool CanHandle(TItem item);
        TResult Handle(TItem item);
    }
}
