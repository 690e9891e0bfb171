/*
 * Runs a delegate and passes any exception to a handler, except OutOfMemoryException and
 * AccessViolationException, which are rethrown; a final action runs in every case. The Action
 * overloads wrap both delegates as Func<int> returning 0, so the generic method does all the work.
 * The two-argument overloads pass Actions.DoNothing as the final step. Two further helpers build
 * or throw a WCF FaultException that carries a HumanReadableException with the given message.
 */
using System;
using System.ServiceModel;

namespace Enterprise.Common
{
  public static class ExceptionHandling
  {
    public static bool IsCriticalException(Exception exception)
    {
      return exception is OutOfMemoryException ||
             exception is AccessViolationException;
    }

    public static void CriticalExceptionSafeHandle(Action code, Action<Exception> onExceptionOccured, Action finalAction)
    {
      CriticalExceptionSafeHandle(() =>
                                  {
                                    code();
                                    return 0;
                                  }, ex =>
                                     {
                                       onExceptionOccured(ex);
                                       return 0;
                                     }, finalAction);
    }

    public static T CriticalExceptionSafeHandle<T>(Func<T> code, Func<Exception, T> onExceptionOccured, Action finalAction)
    {
      try
      {
        return code();
      }
      catch (Exception exception)
      {
        // A critical exception is rethrown without reaching the handler.
        if (IsCriticalException(exception))
        {
          // A bare throw keeps the original stack trace.
          throw;
        }

        // Whatever the handler returns becomes the result of the whole call.
        return onExceptionOccured(exception);
      }
      finally
      {
        // This runs after a normal return, after the handler, and also when a critical exception
        // is rethrown or the handler itself throws.
        finalAction();
      }
    }

    public static void CriticalExceptionSafeHandle(Action code, Action<Exception> onExceptionOccured)
    {
      CriticalExceptionSafeHandle(code, onExceptionOccured, Actions.DoNothing);
    }

    public static T CriticalExceptionSafeHandle<T>(Func<T> code, Func<Exception, T> onExceptionOccured)
    {
      return CriticalExceptionSafeHandle(code, onExceptionOccured, Actions.DoNothing);
    }
    
    public static void ThrowGettingThroughWcfHumanReadableException(string errorMessage)
    {
      throw CreateGettingThroughWcfHumanReadableException(errorMessage);
    }

    /// <summary>
    /// Creates FaultException which can be easily without querks caught into client.
    /// </summary>
    /// <param name="errorMessage">Error message to wrap.</param>
    /// <returns>Fault Exception.</returns>
    public static FaultException<HumanReadableException> CreateGettingThroughWcfHumanReadableException(string errorMessage)
    {
      return new FaultException<HumanReadableException>(new HumanReadableException(errorMessage));
    }
  }
}
