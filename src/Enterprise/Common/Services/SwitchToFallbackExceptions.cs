/*
 * Decides whether an exception from a remote service call should switch the caller to fallback
 * mode. Faults are excluded, communication errors and timeouts qualify, and other system
 * exceptions qualify only when DcomRemotingErrors classifies them as remoting errors.
 */
using System;
using System.Management;
using System.ServiceModel;
using Enterprise.Common.Services.Dcom;
using Enterprise.Common.Services.Wcf;

namespace Enterprise.Common.Services
{
    public static class SwitchToFallbackExceptions
    {
        public static bool IsStandardSwitchToFallbackException(Exception exception)
        {
            // Pass FaultExceptions, those fail because of programmer logical errors or access denied problems.
            if (exception is FaultException)
                return false;

            if (exception is CommunicationException || exception is TimeoutException)
                return true;

            return exception is SystemException && DcomRemotingErrors.IsRemotingError((SystemException)exception);
        }
    }
}
