/*
 * Generic delegate that takes two arguments of independent types and returns a result.
 */
namespace Enterprise.Common.ExtensionAlgorithms
{
    public delegate T BinaryFunction<TArg1, TArg2, T>(TArg1 x, TArg2 y);
}
