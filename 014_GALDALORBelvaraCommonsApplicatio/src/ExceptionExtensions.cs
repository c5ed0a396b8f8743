using System;
using System.Collections.Generic;
using System.Security;
using System.Threading;

namespace GALDALOR.Belvara.Commons.ApplicationCore
{
    /// <summary>
    /// Application core exception.
    /// </summary>
    public class ApplicationCoreException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ApplicationCoreException"/> class.
        /// </summary>
        /// <param name="message">Exception message.</param>
        /// <param name="innerException">Inner exception.</param>
        public ApplicationCoreException(string message, Exception innerException = null)
            : base(message, innerException)
        {
        }
    }

    /// <summary>
    /// Extension method for the system Exception class.
    /// </summary>
    public static class ExceptionExtensions
    {
        /// <summary>
        /// Determines and returns a value indicating whether the specified exception is fatal.
        /// </summary>
        /// <param name="exception">The exception to test for fatality.</param>
        /// <returns>True if the specified exception is fatal and false otherwise.</returns>
        public static bool IsFatal(this Exception exception)
        {
            // These types are treated as beyond recovery, so handlers rethrow them instead of
            // swallowing.
            return 
                exception is StackOverflowException || 
                exception is OutOfMemoryException || 
                exception is ThreadAbortException || 
                exception is SecurityException;
        }

        /// <summary>
        /// Flattens the exception and the exception inner exceptions into an enumerable list of exceptions.
        /// </summary>
        /// <param name="exception">Exception to flatten.</param>
        /// <param name="includeOriginalException">include original exception in result. Default true;</param>
        /// <returns>
        /// The flattened exception.
        /// </returns>
        public static IEnumerable<Exception> Flatten(this Exception exception, bool includeOriginalException = true )
        {
            var exceptions = new List<Exception>();
            // With includeOriginalException false the outer exception is skipped only when an
            // inner one exists; a lone exception is still returned.
            if (exception.InnerException != null && !includeOriginalException)
            {
                exception = exception.InnerException;
            }

            // Follows only InnerException; nested exceptions of an AggregateException other than
            // the first are not included.
            while (exception != null)
            {
                exceptions.Add(exception);
                exception = exception.InnerException;
            }

            return exceptions;
        }
    }
}
