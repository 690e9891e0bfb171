/*
 * Marker attribute for method parameters, with no members or logic of its own.
 */
using System;

namespace Enterprise.Common.Aop {
    [AttributeUsage(AttributeTargets.Parameter)]
    public sealed class NotEmptyAttribute : Attribute {}
}
