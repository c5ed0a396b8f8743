using System;

namespace GALDALOR.Belvara.Manager.Common
{
    /// <summary>
    /// Exit event message arguments.
    /// </summary>
    public class ApplicationExitEventArgs : EventArgs
    {
        private int exitCode;

        /// <summary>
        /// The exit code is fixed at construction; the setter is private, so handlers receive it
        /// read-only and cannot change it.
        /// </summary>
        public ApplicationExitEventArgs(int exitCode)
        {
            ExitCode = exitCode;
        }

        /// <summary>
        /// Gets the exit code.
        /// </summary>
        public int ExitCode
        {
            get { return exitCode; }
            private set { exitCode = value; }
        }
    }
}
