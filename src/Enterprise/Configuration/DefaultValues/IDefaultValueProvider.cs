/*
 * Supplies a default value for a given target type.
 */
using System;

namespace Enterprise.Configuration.DefaultValues
{
    public interface IDefaultValueProvider
    {
        object GetValue(Type targetType);
    }
}
