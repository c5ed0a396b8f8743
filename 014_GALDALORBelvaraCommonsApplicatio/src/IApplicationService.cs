using System;

namespace GALDALOR.Belvara.Commons.ApplicationCore
{
    /// <summary>
    /// Interface for performing application level tasks
    /// </summary>
    public interface IApplicationService
    {
        /// <summary>
        /// Determines whether the application is exiting.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if the application is exiting; otherwise, <c>false</c>.
        /// </returns>
        bool IsExiting();
        /// <summary>
        /// Reports whether an exit may proceed now, whereas IsExiting reports whether one is
        /// already under way. RequestExit reports failure with false, while Exit takes the code
        /// directly.
        /// </summary>
        bool CanExit();

        /// <summary>
        /// Exits the apllication with the supplied exit code
        /// </summary>
        /// <param name="exitCode">The exit code.</param>
        void Exit(int exitCode);

        /// <summary>
        /// Requests the exit of the application
        /// </summary>
        /// <param name="exitCode">The exit code.</param>
        /// <returns>True if the exit logic succeeded; otherwise false</returns>
        bool RequestExit(int exitCode);

        /// <summary>
        /// Restarts the application.
        /// </summary>
        /// <param name="args">The command line arguments.</param>
        void Restart(String args);
    }
}
