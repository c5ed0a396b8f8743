/*
 * Runs an action through an optional IExceptionHandler: with a handler the call is delegated and
 * its result returned; without one the action runs directly, any exception propagates to the
 * caller, and success returns true.
 */
using System;

namespace GALDALOR.Belvara.Commons.ApplicationCore
{
    public static class ExceptionHandlerExtensions
    {
        public static bool Handle(this IExceptionHandler handler, Action action)
        {
            if (handler != null)
            {
                return handler.HandleException(action);
            }

            action.Invoke();
            return true;
        }

        public static bool Handle(this IExceptionHandler handler, string fileName, Action action)
        {
            if (handler != null)
            {
                return handler.HandleFileException(fileName, action);
            }

            action.Invoke();
            return true;
        }
    }
}
