/*
 * Computes a next DateTime from a given lower-bound DateTime.
 */
using System;
using System.ServiceModel;

namespace Enterprise.Common.Scheduling.NextTimeCalculators
{
    public interface INextTimeCalculator
    {
        DateTime GetNextTime(DateTime lowerBound);
    }
}
