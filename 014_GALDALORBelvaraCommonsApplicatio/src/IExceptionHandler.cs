using System;

namespace GALDALOR.Belvara.Commons.ApplicationCore
{
    /// <summary>
    /// This service will handle exceptions with Belvara typical way -
    /// by inspecting error message content and / or place decision making responsibility over
    /// exceptionhandling with the user by presenting an error message with user options (Retry, Abort, Fail).
    /// Will use IDialogService and IExceptionService to perform mentioned logic.
    /// </summary>
    public interface IExceptionHandler
    {
        /// <summary>
        /// Handles the exception.
        /// </summary>
        /// <param name="action">The action.</param>
        /// <returns>
        ///   <c>true</c> if the user requested retry; otherwise, <c>false</c>.
        /// </returns>
        bool HandleException(Action action);

        /// <summary>
        /// Handles the exception.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        /// <param name="action">The action.</param>
        /// <returns>
        ///   <c>true</c> if the user requested retry; otherwise, <c>false</c>.
        /// </returns>
        bool HandleFileException(string fileName, Action action);
    }
}
