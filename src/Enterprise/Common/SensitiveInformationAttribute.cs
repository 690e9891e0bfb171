/*
 * Marker attribute with no members. It can be placed on parameters, return values, interfaces and
 * properties, and whatever reflects over it gives it meaning.
 */
using System;

namespace Enterprise.Common
{
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.Interface
        | AttributeTargets.Property)]
    public sealed class SensitiveInformationAttribute : Attribute
    {
    }
}
