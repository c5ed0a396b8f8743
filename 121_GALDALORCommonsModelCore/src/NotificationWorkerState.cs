namespace GALDALOR.Commons.ModelCore
{
    /// <summary>
    /// The Notification Worker State
    /// </summary>
    public enum NotificationWorkerState
    {
        /// <summary>
        /// The worker is not doing anything.
        /// </summary>
        Inactive,

        /// <summary>
        /// The worker is actively running.
        /// </summary>
        Active,

        /// <summary>
        /// The worker has received a stop signal.
        /// </summary>
        Stopping,

        /// <summary>
        /// The worker is suspended and will not start any updates.
        /// </summary>
        Suspended
    }
}
