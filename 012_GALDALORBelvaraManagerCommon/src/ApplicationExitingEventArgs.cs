using System;

namespace GALDALOR.Belvara.Manager.Common
{
    /// <summary>
    /// Exiting event message arguments.
    /// </summary>
    public class ApplicationExitingEventArgs : EventArgs
    {
        /// <summary>
        /// Starts false, so the exit goes ahead unless some handler sets Cancel to true.
        /// </summary>
        private bool cancel;

        /// <summary>
        /// Gets or sets a value indicating whether exit process should be cancelled.
        /// </summary>
        public bool Cancel
        {
            // Any listener may set or clear this value.
            get { return cancel; }
            set { cancel = value; }
        }
    }
}
