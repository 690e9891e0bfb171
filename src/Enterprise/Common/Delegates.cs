/*
 * Declares a generic event handler whose arguments are DataEventArgs of the type parameter.
 */
namespace Enterprise.Common
{
    public delegate void DataEventHandler<T>(object sender, DataEventArgs<T> args);
}
