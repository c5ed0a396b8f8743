namespace GALDALOR.Belvara.Manager.Common
{
    /// <summary>
    /// Exiting event message.
    /// </summary>
    public class ApplicationExitingMessage
    {
        /// <summary>
        /// Defaults to false; listeners veto the shutdown by setting Cancel to true.
        /// </summary>
        private bool cancel;

        /// <summary>
        /// Gets or sets a value indicating whether exit process should be cancelled.
        /// </summary>
        public bool Cancel
        {
            // This is a plain field, so a later listener can reset a veto.
            get { return cancel; }
            set { cancel = value; }
        }
    }
}
